/*
 * Runs the program through scripted steps against a chip file and checks the last dialog dump it
 * prints: a loaded sample shows in the controls and programs, and a missing or broken file changes
 * nothing.
 */
using System.IO;
using Xunit;

public class LoadTests
{
    [Fact]
    public void LoadShowsTheSampleAndProgramPacksItsPatches()
    {
        string chip = Run.Chip();

        var (output, _) = Run.Program(chip, "pick 1000 0", "click 1021", Path.Combine(Run.Folder, "Sample.xml"), "show", "click 1009");

        string shown = output.Substring(output.LastIndexOf("[MongoOTP]"));
        Assert.Contains("1001 edit \"Number 1\": \"4660\"\n", shown);
        Assert.Contains("1005 edit \"String 2\": \"OTP\"\n", shown);
        Assert.Contains("1026 check \"Option 3\": checked\n", shown);
        Assert.Contains("1022 number \"Count\": \"12000000\"\n", shown);
        Assert.Contains("1031 combo \"Choice 4\": \"3\" item 3 of", shown);
        Assert.Contains("message \"MongoOTP\": The chip is programmed.", shown);
        // The chip file lists each written cell as hex address and value; these six are the
        // sample's packed patches from 0x100.
        Assert.Contains("100 23\n101 51\n102 04\n103 bc\n104 fa\n105 00\n", File.ReadAllText(chip));
    }

    [Fact]
    public void AMissingOrBrokenFileLeavesTheDialogAsItWas()
    {
        string broken = Path.GetTempFileName();
        // The root has no closing tag, so the reader fails at the end, after the control was
        // parsed; LoadSettings applies nothing, and 1001 stays empty.
        File.WriteAllText(broken, "<MongoOTP><control id=\"1001\" value=\"5\" />");

        var (output, _) = Run.Program(Run.Chip(), "pick 1000 0", "click 1021", broken + ".missing", "click 1021", broken, "show");

        Assert.Contains("message \"MongoOTP\": " + broken + ".missing cannot be loaded: ", output);
        Assert.Contains("message \"MongoOTP\": " + broken + " cannot be loaded: ", output);
        Assert.Contains("1001 edit \"Number 1\": \"\"\n", output.Substring(output.LastIndexOf("[MongoOTP]")));
    }
}
