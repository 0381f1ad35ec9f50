/*
 * Each test starts the program with a chip file made of "address value" lines, or with a path to a
 * file that does not exist for a blank chip. It sends its actions on standard input and checks the
 * text dump that each "show" prints. A chip that already holds values shows every field read-only
 * or disabled, with only Read clickable. A blank chip leaves the fields editable and Program
 * enabled.
 */
using Xunit;

public class ReadTests
{
    [Fact]
    public void PickingAProgrammedChipShowsItsValuesLocked()
    {
        string chip = Run.Chip("000 39", "001 30", "016 40", "017 42", "018 0f", "01a 51", "01b 05", "030 48", "031 69");

        var (output, _) = Run.Program(chip, "pick 1000 0", "show");

        // Only the dump after the last dialog header is checked, so the earlier output from pick
        // cannot satisfy an assertion.
        string shown = output.Substring(output.LastIndexOf("[MongoOTP]"));
        Assert.Contains("1001 edit \"Number 1\": \"12345\" read-only", shown);
        Assert.Contains("1004 edit \"String 1\": \"Hi\" read-only", shown);
        Assert.Contains("1022 number \"Count\": \"1000000\" read-only", shown);
        Assert.Contains("1007 check \"Option 1\": checked disabled", shown);
        Assert.Contains("1008 check \"Option 2\": unchecked disabled", shown);
        Assert.Contains("1023 combo \"Choice 1\": \"0\" item 0 of \"0\" \"1\" disabled", shown);
        Assert.Contains("1024 combo \"Choice 2\": \"4\" item 4 of", shown);
        Assert.Contains("1025 combo \"Choice 3\": \"1\" item 1 of", shown);
        // An empty text with item -1 means no entry of this combo is selected.
        Assert.Contains("1031 combo \"Choice 4\": \"\" item -1 of", shown);
        // The newline straight after the label proves no "disabled" flag follows, so Read stays
        // clickable.
        Assert.Contains("1010 button \"Read\"\n", shown);
        Assert.Contains("1009 button \"Program\" disabled", shown);
    }

    [Fact]
    public void ABlankChipIsWritableAndTheStringLocksToggleTheirEdits()
    {
        var (output, _) = Run.Program(Run.Chip(), "pick 1000 0", "show", "click 1035", "click 1036", "click 1037", "show", "click 1036", "show");

        // Splitting on '[' puts the three show dumps at indices 2, 3 and 4, as long as no other
        // '[' comes before them.
        string[] shown = output.Split('[');
        // The line ends right after the empty value, so the field carries no read-only flag.
        Assert.Contains("1001 edit \"Number 1\": \"\"\n", shown[2]);
        Assert.Contains("1022 number \"Count\": \"0\"\n", shown[2]);
        Assert.Contains("1009 button \"Program\"\n", shown[2]);
        Assert.Contains("1004 edit \"String 1\": \"\"\n", shown[2]);
        Assert.Contains("1004 edit \"String 1\": \"\" read-only", shown[3]);
        Assert.Contains("1005 edit \"String 2\": \"\" read-only", shown[3]);
        Assert.Contains("1006 edit \"String 3\": \"\" read-only", shown[3]);
        // A second click on 1036 unlocks only String 2, so String 1 stays read-only.
        Assert.Contains("1004 edit \"String 1\": \"\" read-only", shown[4]);
        Assert.Contains("1005 edit \"String 2\": \"\"\n", shown[4]);
    }
}
