using System;
using System.Diagnostics;
using System.IO;

// Runs MongoOTP the way a user does: mono MongoOTP.exe, actions on standard input, MONGOOTP_CHIP naming the chip.
static class Run
{
    internal static readonly string Folder = Path.GetDirectoryName(typeof(Module1).Assembly.Location);

    internal static (string output, int exitCode) Program(string chip, params string[] actions)
    {
        var start = new ProcessStartInfo("mono", "\"" + Path.Combine(Folder, "MongoOTP.exe") + "\"")
        {
            UseShellExecute = false,
            RedirectStandardInput = true,
            RedirectStandardOutput = true,
        };
        // Drop any inherited value so a null chip really starts with no chip named.
        start.EnvironmentVariables.Remove("MONGOOTP_CHIP");
        if (chip != null)
            start.EnvironmentVariables["MONGOOTP_CHIP"] = chip;
        using (var process = Process.Start(start))
        {
            // Closing input after the last action lets the program reach the end of its actions
            // and exit.
            process.StandardInput.Write(string.Join("\n", actions) + "\n");
            process.StandardInput.Close();
            // Reading all output before waiting keeps a full pipe from blocking the child.
            string output = process.StandardOutput.ReadToEnd();
            process.WaitForExit();
            return (output, process.ExitCode);
        }
    }

    // a chip's file with the given "address value" lines; none: a blank chip (no file yet)
    internal static string Chip(params string[] cells)
    {
        // GetTempFileName creates the file; deleting it leaves a unique unused path, so no cells
        // means no file.
        string path = Path.GetTempFileName();
        File.Delete(path);
        if (cells.Length > 0)
            File.WriteAllLines(path, cells);
        return path;
    }
}
