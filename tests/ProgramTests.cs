/*
 * Checks programming end to end through scripted runs, and checks the bit, packing and retry rules
 * through direct calls on a zeroed dialog block whose offsets are set by hand. values holds the
 * steps that fill every kind of field, and later tests reuse some of them.
 */
using System;
using System.IO;
using Xunit;

public unsafe class ProgramTests
{
    static readonly string[] values =
    {
        "pick 1000 0", "type 1001 123456", "type 1002 7", "type 1003 Hello", "type 1004 MongoOTP",
        "type 1012 42", "type 1013 1", "type 1014 2", "type 1015 3", "type 1016 4", "type 1017 5", "type 1019 6",
        "type 1022 12000000", "click 1030", "pick 1024 3",
    };

    [Fact]
    public void ProgramWritesTheValuesThatASecondRunReadsLocked()
    {
        string chip = Run.Chip();

        var (output, _) = Run.Program(chip, values[0], values[1], values[2], values[3], values[4], values[5], values[6], values[7],
            values[8], values[9], values[10], values[11], values[12], values[13], values[14], "click 1009");
        Assert.Contains("message \"MongoOTP\": The chip is programmed.", output);

        (output, _) = Run.Program(chip, "pick 1000 0", "show");
        string shown = output.Substring(output.LastIndexOf("[MongoOTP]"));
        Assert.Contains("1001 edit \"Number 1\": \"123456\" read-only", shown);
        Assert.Contains("1003 edit \"Text\": \"Hello\" read-only", shown);
        Assert.Contains("1004 edit \"String 1\": \"MongoOTP\" read-only", shown);
        Assert.Contains("1019 edit \"Value 7\": \"6\" read-only", shown);
        Assert.Contains("1022 number \"Count\": \"12000000\" read-only", shown);
        Assert.Contains("1030 check \"Option 4\": checked disabled", shown);
        // Index 3 was stored as 4 in bits 6 to 8 and is read back as 4 - 1.
        Assert.Contains("1024 combo \"Choice 2\": \"3\" item 3 of", shown);
        Assert.Contains("1009 button \"Program\" disabled", shown);
    }

    [Fact]
    public void ValuesThatFailTheirChecksProgramNothing()
    {
        string chip = Run.Chip();

        var (output, _) = Run.Program(chip, values[0], "type 1001 1234567", "click 1009", "type 1001 12a", "click 1009",
            "type 1001 1", "click 1009", "type 1022 12000001", "click 1009");

        // Four attempts, four messages: 1234567 has one character too many, 12a is not a number,
        // with 1001 at 1 the empty 1002 is the first field that fails, and 12000001 is over the
        // limit.
        Assert.Contains("message \"MongoOTP\": Enter no more than 6 characters.\nmessage \"MongoOTP\": Field 1001 is not a number.\n"
            + "message \"MongoOTP\": Field 1002 is not a number.\nmessage \"MongoOTP\": Enter a number between 0 and 12000000.\n", output);
        Assert.False(File.Exists(chip));
    }

    [Fact]
    public void CellsThatCanNoLongerTakeTheirValuesProgramNothing()
    {
        // Cell 0x100 already holds 00, and from 0x100 on bits only go from 1 to 0; the first
        // packed cell needs 0x23, with three set bits, so nothing is written.
        string chip = Run.Chip("100 00");

        var (output, _) = Run.Program(chip, "pick 1000 0", "click 1021", Path.Combine(Run.Folder, "Sample.xml"), "click 1009");

        Assert.Contains("message \"MongoOTP\": 3 bits of the chip cannot take the new values: nothing is programmed.", output);
        Assert.Equal("100 00", File.ReadAllText(chip).Trim());
    }

    [Fact]
    public void BitErrorsAreTheBitsThatWouldGoAgainstTheirHalf()
    {
        // below 0x100 bits only go from 0 to 1, from 0x100 on only from 1 to 0
        Assert.Equal(0b0100, Module1.GetBitErrors(null, 0x0FF, 0b0110, 0b0011));
        // At 0x100 only bit 0 of 0b0011 would have to go from 0 to 1; in the case above, at 0x0FF,
        // bit 2 of 0b0110 would have to go from 1 to 0.
        Assert.Equal(0b0001, Module1.GetBitErrors(null, 0x100, 0b0110, 0b0011));
        Assert.Equal(0, Module1.GetBitErrors(null, 0x0FF, 0b0110, 0b1111));
        Assert.Equal(0, Module1.GetBitErrors(null, 0x100, 0b0110, 0b0000));
    }

    [Fact]
    public void PackedEntriesTakeThreeCellsEachFromTheAreaStart()
    {
        var t = (CMongoOTPDlg*)Module1.HeapAlloc(Module1.GetProcessHeap(), 8u, (uint)sizeof(CMongoOTPDlg));
        *(int*)((nint)t + 7724) = 2;
        ((int*)((nint)t + 7728))[0] = 0x123;
        ((int*)((nint)t + 7728))[1] = 0xABC;
        ((byte*)((nint)t + 9776))[0] = 0x45;
        ((byte*)((nint)t + 9776))[1] = 0x0F;
        *(int*)((nint)t + 12336) = 0x100;

        Module1.AddPackedEntries(t);

        // Two patches at three cells each give six entries, and the start moves from 0x100 to
        // 0x106.
        Assert.Equal(6, *(int*)((nint)t + 3112));
        Assert.Equal(new[] { 0x100, 0x101, 0x102, 0x103, 0x104, 0x105 }, Cells((int*)((nint)t + 3116), 6));
        Assert.Equal(new[] { 0x23, 0x51, 0x04, 0xBC, 0xFA, 0x00 }, Cells((byte*)((nint)t + 5164), 6));
        Assert.Equal(0x106, *(int*)((nint)t + 12336));
    }

    [Fact]
    public void ProgrammingACellThatCannotTakeTheValueFailsAfterItsRetries()
    {
        // Cell 5 already holds 01 and cannot drop that bit to reach 0x02, so after its retries the
        // cell holds 03 and ProgramOtpByte answers 1; +216 is set to the value, as OnProgram sets
        // it.
        string chip = Run.Chip("005 01");
        Environment.SetEnvironmentVariable("MONGOOTP_CHIP", chip);
        var t = (CMongoOTPDlg*)Module1.HeapAlloc(Module1.GetProcessHeap(), 8u, (uint)sizeof(CMongoOTPDlg));
        *(int*)((nint)t + 212) = (int)Module1.CreateFileA(Module1.Text(chip), 0xC0000000u, 0u, null, 3u, 0u, null);
        *(byte*)((nint)t + 216) = 0x02;

        Module1.InitializeOtp(t);
        byte result = Module1.ProgramOtpByte(t, 5, 0x02);
        Module1.FinishOtpProgramming(t);
        Module1.CloseHandle((void*)*(int*)((nint)t + 212));

        Assert.Equal(0x01, result);
        Assert.Equal("005 03", File.ReadAllText(chip).Trim());
    }

    /// <summary>
    /// Widens each cell, int or byte, so Assert.Equal can compare it with an int array.
    /// </summary>
    static int[] Cells<T>(T* cells, int count) where T : unmanaged
    {
        var list = new int[count];
        for (int i = 0; i < count; i++)
            list[i] = Convert.ToInt32(cells[i]);
        return list;
    }
}
