/*
 * Reads and programs a chip's cells through its driver from an MFC dialog whose vtable and message
 * map are built here. OnRead opens the chip picked in combo 1000, keeps its handle at +212, and
 * decodes the cells into the dialog's members through the fields table. OnProgram encodes the
 * members into cell entries, appends the loaded register patches, and writes only when no cell
 * would need a bit to move the wrong way. OnLoad and LoadSettings fill the same members and
 * patches from an XML file, and each text handed to native code is a Text buffer.
 */
using System;
using System.Runtime.InteropServices;
using CString = CStringT<sbyte, StrTraitMFC_DLL<sbyte, ChTraitsCRT<sbyte>>>;

// The members of CMongoOTPDlg and CAboutDlg that Module1 calls or that the window system calls
// through the dialog's vtable and message map. Members at offsets of CMongoOTPDlg
// besides Module1's: +0 the vtable's address, +212 the chip's handle.
internal unsafe partial class Module1
{
    internal delegate int InitDialogProc(CMongoOTPDlg* t);
    internal delegate void DataExchangeProc(CMongoOTPDlg* t, CDataExchange* pDX);
    internal delegate AFX_MSGMAP* MessageMapProc(CMongoOTPDlg* t);
    internal delegate void CommandProc(CMongoOTPDlg* t);
    internal delegate void SysCommandProc(CMongoOTPDlg* t, uint nID, int lParam);

    const uint IDD_ABOUTBOX = 100u, IDD_MONGOOTP_DIALOG = 102u, IDR_MAINFRAME = 128u, IDM_ABOUTBOX = 16u;
    const uint WM_COMMAND = 0x111u, WM_SYSCOMMAND = 0x112u, BN_CLICKED = 0u, CBN_SELCHANGE = 1u;

    /// <summary>
    /// Offsets of the dialog's CString members: every Number and Chars member of fields, plus 208,
    /// the device path picked in combo 1000; ConstructDialog constructs each one empty and
    /// DestroyDialog destroys the same list.
    /// </summary>
    static readonly int[] strings = { 128, 132, 136, 140, 144, 148, 164, 168, 172, 176, 180, 184, 188, 208 };
    /// <summary>
    /// Each combo's item count, filled as the texts "0" up to count - 1; a combo's width in fields
    /// must also hold count, its last item plus one: 1024 has 5 items, stores up to 5 and so takes
    /// 3 bits.
    /// </summary>
    static readonly int[,] choices = { { 1023, 2 }, { 1024, 5 }, { 1025, 3 }, { 1031, 4 } };   // combo, items

    // The map from the dialog's fields to the chip's cells, for Read and Program (README.md): control,
    // member offset, first cell, kind, cells, and for a check or a combo's index its bits in the word
    // at Options: shift and width. A number is kept low byte first (AddWordEntry's order), a text as
    // AddStringEntries lays it out, ended by a blank cell when it is shorter than its 16 cells; a combo
    // keeps its index + 1, so that a blank cell reads as no choice. All are in the half where a blank
    // cell is 0x00.
    const int Number = 0, Count = 1, Chars = 2, Check = 3, Index = 4, Options = 0x1A;
    /// <summary>
    /// The cells run without gaps: numbers from 0x00 to 0x15, the count at 0x16 to 0x19, the
    /// options word at 0x1A and 0x1B, and the four texts at 0x20 to 0x5F. In the options word the
    /// checks take bits 0 to 3 and the combos bits 4 to 5, 6 to 8, 9 to 10 and 11 to 13, so no two
    /// fields share a bit.
    /// </summary>
    static readonly int[,] fields =
    {
        { 1001, 128, 0x00, Number, 4, 0, 0 },
        { 1002, 132, 0x04, Number, 4, 0, 0 },
        { 1012, 164, 0x08, Number, 2, 0, 0 },
        { 1013, 168, 0x0A, Number, 2, 0, 0 },
        { 1014, 172, 0x0C, Number, 2, 0, 0 },
        { 1015, 176, 0x0E, Number, 2, 0, 0 },
        { 1016, 180, 0x10, Number, 2, 0, 0 },
        { 1017, 184, 0x12, Number, 2, 0, 0 },
        { 1019, 188, 0x14, Number, 2, 0, 0 },
        { 1022, 192, 0x16, Count, 4, 0, 0 },
        { 1007, 152, Options, Check, 2, 0, 1 },
        { 1008, 156, Options, Check, 2, 1, 1 },
        { 1026, 160, Options, Check, 2, 2, 1 },
        { 1030, 1604, Options, Check, 2, 3, 1 },
        { 1023, 196, Options, Index, 2, 4, 2 },
        { 1024, 200, Options, Index, 2, 6, 3 },
        { 1025, 204, Options, Index, 2, 9, 2 },
        { 1031, 1608, Options, Index, 2, 11, 3 },
        { 1003, 136, 0x20, Chars, 16, 0, 0 },
        { 1004, 140, 0x30, Chars, 16, 0, 0 },
        { 1005, 144, 0x40, Chars, 16, 0, 0 },
        { 1006, 148, 0x50, Chars, 16, 0, 0 },
    };

    [DllImport(NativeLibrary, CallingConvention = CallingConvention.ThisCall)]
    static extern int Default(CWnd* t);   // CWnd::Default: the window system's handling of the current message

    static int dialogVtable, aboutVtable;
    static AFX_MSGMAP* messageMap;

    // a vtable as the window system reads it: OnInitDialog, DoDataExchange, GetMessageMap
    static int Vtable(Delegate onInitDialog, Delegate doDataExchange, Delegate getMessageMap)
    {
        // Flag 8 (HEAP_ZERO_MEMORY) zeroes the block and Callback answers null for a null
        // delegate, so an omitted method leaves its slot null, as in the about dialog's vtable.
        void** vtable = (void**)HeapAlloc(GetProcessHeap(), 8u, (uint)(3 * sizeof(void*)));
        vtable[0] = Callback(onInitDialog);
        vtable[1] = Callback(doDataExchange);
        vtable[2] = Callback(getMessageMap);
        return (int)vtable;
    }

    static internal CMongoOTPDlg* ConstructDialog(CMongoOTPDlg* t, CWnd* pParent)
    {
        // The base constructor runs first and installs its own vtable, which the line after the
        // check overwrites with this dialog's.
        ConstructCDialog((CDialog*)t, IDD_MONGOOTP_DIALOG, pParent);
        if (dialogVtable == 0)
            dialogVtable = Vtable(new InitDialogProc(OnInitDialog), new DataExchangeProc(DoDataExchange), new MessageMapProc(GetMessageMap));
        *(int*)t = dialogVtable;
        sbyte empty = 0;
        foreach (int offset in strings)
            ConstructCString((CString*)((nint)t + offset), &empty);
        *(int*)((nint)t + 116) = (int)LoadIconA(AfxFindResourceHandle((sbyte*)IDR_MAINFRAME, (sbyte*)14), (sbyte*)IDR_MAINFRAME);
        return t;
    }

    static internal void DestroyDialog(CMongoOTPDlg* t)
    {
        // +212 is 0 until OnRead opens a chip, because InitInstance allocates the dialog zeroed.
        int chip = *(int*)((nint)t + 212);
        if (chip != 0)
            CloseHandle((void*)chip);
        foreach (int offset in strings)
            DestroyCString((CString*)((nint)t + offset));
        DestroyCDialog((CDialog*)t);
    }

    // the chip's registers, through its driver: write one, read one, program one byte
    const uint IOCTL_WRITE_REGISTER = 0x222000u, IOCTL_READ_REGISTER = 0x222004u;

    static internal void WriteRegister(CMongoOTPDlg* t, uint reg, uint value)
    {
        uint* argument = stackalloc uint[2];
        uint returned;
        argument[0] = reg;
        argument[1] = value;
        DeviceIoControl((void*)*(int*)((nint)t + 212), IOCTL_WRITE_REGISTER, argument, 8u, null, 0u, &returned, null);
    }

    static internal uint ReadRegister(CMongoOTPDlg* t, uint reg)
    {
        uint value = 0u, returned;
        DeviceIoControl((void*)*(int*)((nint)t + 212), IOCTL_READ_REGISTER, &reg, 4u, &value, 4u, &returned, null);
        return value;
    }

    static internal void WriteOtpByte(CMongoOTPDlg* t, ushort addr, byte value, byte diff)
    {
        // The cell's address, then its value, then 2 in register 3, in this order; the loop then
        // waits for as long as bit 0 of register 3396 is set.
        WriteRegister(t, 2u, addr);
        WriteRegister(t, 3397u, value);
        WriteRegister(t, 3u, 2u);
        while ((ReadRegister(t, 3396) & 1) != 0) { }
    }

    static internal AFX_MSGMAP* GetThisMessageMap()
    {
        // Built once: nine zeroed entries, eight of them filled, so an all-zero entry follows the
        // last handler; pfnGetBaseMap stays null from the zeroed block.
        if (messageMap == null)
        {
            messageMap = (AFX_MSGMAP*)HeapAlloc(GetProcessHeap(), 8u, (uint)sizeof(AFX_MSGMAP));
            AFX_MSGMAP_ENTRY* entry = (AFX_MSGMAP_ENTRY*)HeapAlloc(GetProcessHeap(), 8u, 9u * (uint)sizeof(AFX_MSGMAP_ENTRY));
            // A change of selection in combo 1000 runs OnRead as the Read button 1010 does, so
            // picking a chip reads it at once.
            messageMap->lpEntries = entry;
            *entry++ = MessageEntry(WM_SYSCOMMAND, 0u, 0u, new SysCommandProc(OnSysCommand));
            *entry++ = MessageEntry(WM_COMMAND, BN_CLICKED, 1035u, new CommandProc(ToggleFirstStringEdit));
            *entry++ = MessageEntry(WM_COMMAND, BN_CLICKED, 1036u, new CommandProc(ToggleSecondStringEdit));
            *entry++ = MessageEntry(WM_COMMAND, BN_CLICKED, 1037u, new CommandProc(ToggleThirdStringEdit));
            *entry++ = MessageEntry(WM_COMMAND, BN_CLICKED, 1010u, new CommandProc(OnRead));
            *entry++ = MessageEntry(WM_COMMAND, CBN_SELCHANGE, 1000u, new CommandProc(OnRead));
            *entry++ = MessageEntry(WM_COMMAND, BN_CLICKED, 1009u, new CommandProc(OnProgram));
            *entry++ = MessageEntry(WM_COMMAND, BN_CLICKED, 1021u, new CommandProc(OnLoad));
        }
        return messageMap;
    }

    static AFX_MSGMAP_ENTRY MessageEntry(uint message, uint code, uint id, Delegate handler)
    {
        AFX_MSGMAP_ENTRY entry;
        entry.nMessage = message;
        entry.nCode = code;
        entry.nID = entry.nLastID = id;
        entry.nSig = handler is SysCommandProc ? 1 : 0;
        entry.pfn = Callback(handler);
        return entry;
    }

    static internal int OnInitDialog(CMongoOTPDlg* t)
    {
        OnInitDialog((CDialog*)t);
        sbyte* about = Text("&About MongoOTP...");
        AppendMenuA(GetSystemMenu(GetSafeHwnd((CWnd*)t), 0), 0u, IDM_ABOUTBOX, about);
        HeapFree(GetProcessHeap(), 0u, about);

        // Combo c gets the texts "0" up to its count - 1, so combo 1024 holds 0 to 4 and each
        // item's position equals its text.
        for (int c = 0; c < choices.GetLength(0); c++)
        {
            for (int i = 0; i < choices[c, 1]; i++)
            {
                sbyte* item = Text(i.ToString());
                AddString((CComboBox*)acj((CWnd*)t, choices[c, 0]), item);
                HeapFree(GetProcessHeap(), 0u, item);
            }
        }

        if (ListChips(t) == 0)
            Message(t, "No MongoOTP chip was found.");
        DisableControls(t);
        return 1;
    }

    // lists the chips' device paths in combo 1000; answers how many
    static int ListChips(CMongoOTPDlg* t)
    {
        Guid chipInterface = new Guid("14afdcf8-3c21-44a0-9c63-fec7c0bbcc61");   // the chip driver's interface class
        _SP_DEVICE_INTERFACE_DATA data = default;
        data.cbSize = (uint)sizeof(_SP_DEVICE_INTERFACE_DATA);
        // 264 zeroed bytes: 4 for cbSize and 260 for the device path and its terminating zero.
        var detail = (_SP_DEVICE_INTERFACE_DETAIL_DATA_A*)HeapAlloc(GetProcessHeap(), 8u, 264u);
        void* chips = SetupDiGetClassDevsA((_GUID*)&chipInterface, null, null, 0x12u);   // DIGCF_PRESENT | DIGCF_DEVICEINTERFACE
        uint count = 0;
        // Enumeration ends at the first index for which no interface comes back; count counts each
        // one found, also those whose path could not be read.
        for (; SetupDiEnumDeviceInterfaces(chips, null, (_GUID*)&chipInterface, count, &data) != 0; count++)
        {
            // 5 is the size the call expects for this structure in a 32-bit process; sizeof would
            // give 8 because of padding.
            detail->cbSize = 5u;
            if (SetupDiGetDeviceInterfaceDetailA(chips, &data, detail, 264u, null, null) != 0)
                AddString((CComboBox*)acj((CWnd*)t, 1000), detail->DevicePath);
        }
        SetupDiDestroyDeviceInfoList(chips);
        HeapFree(GetProcessHeap(), 0u, detail);
        return (int)count;
    }

    static internal void OnSysCommand(CMongoOTPDlg* t, uint nID, int lParam)
    {
        // The low four bits of nID are the system's own, so they are cleared before comparing with
        // 16.
        if ((nID & 0xFFF0u) == IDM_ABOUTBOX)
        {
            if (aboutVtable == 0)
                aboutVtable = Vtable(null, new DataExchangeProc((dialog, pDX) => AboutDoDataExchange((CAboutDlg*)dialog, pDX)), null);
            CAboutDlg about;
            ConstructCDialog((CDialog*)&about, IDD_ABOUTBOX, null);
            *(int*)&about = aboutVtable;
            DoModal((CDialog*)&about);
            DestroyAboutDialog(&about);
        }
        else
            Default((CWnd*)t);   // CDialog::OnSysCommand: move, minimize, close and the rest
    }

    // opens the chip that combo 1000 names and reads its cells into the fields; a chip whose fields are
    // not blank is already programmed, and only Read stays
    static internal void OnRead(CMongoOTPDlg* t)
    {
        // UpdateData(1) copies the controls into the members, among them the path at 208; 0 means
        // a control's check failed, and nothing is opened.
        if (UpdateData((CWnd*)t, 1) == 0)
            return;
        int* chip = (int*)((nint)t + 212);
        if (*chip != 0)
            CloseHandle((void*)*chip);
        *chip = (int)CreateFileA((sbyte*)*(int*)((nint)t + 208), 0xC0000000u, 0u, null, 3u, 0u, null);   // read and write, existing
        if (*chip == -1)
        {
            Message(t, "The chip cannot be opened.");
            DisableControls(t);
            return;
        }

        *(byte*)((nint)t + 216) = 0;
        // The byte at +216, cleared just above, holds the value being programmed only while
        // OnProgram programs; it is 0 whenever cells are read.
        SetReadMode(t);
        bool blank = true;
        sbyte* cells = stackalloc sbyte[17];
        for (int f = 0; f < fields.GetLength(0); f++)
        {
            uint value = 0u;
            // Cells are read from highest to lowest, so each shift moves earlier bytes up and the
            // lowest cell ends as the low byte: cells 34 12 00 00 give 0x1234, shown as 4660.
            for (int i = fields[f, 4] - 1; i >= 0; i--)
            {
                byte cell = ReadOtpByte(t, (ushort)(fields[f, 2] + i));
                // One nonzero cell anywhere, the options word included, which is read once per
                // check or combo, marks the chip as programmed.
                blank &= cell == 0;
                cells[i] = (sbyte)cell;
                value = value << 8 | cell;
            }
            cells[fields[f, 4]] = 0;
            void* member = (void*)((nint)t + fields[f, 1]);
            // Only Check and Index use it: for 1024, shift 6 and width 3, a word of 0x108 gives
            // (0x108 >> 6) & 7 = 4.
            int bits = (int)(value >> fields[f, 5]) & ((1 << fields[f, 6]) - 1);
            switch (fields[f, 3])
            {
                case Number: SetText((CString*)member, value == 0u ? "" : value.ToString()); break;
                case Count: *(uint*)member = value; break;
                case Chars: Assign((CString*)member, cells); break;
                case Check: *(int*)member = bits; break;
                // A stored 4 gives index 3, and a blank 0 gives -1, no selection.
                case Index: *(int*)member = bits - 1; break;
            }
        }
        EnableControls(t);
        if (!blank)
            LockControls(t);
        UpdateData((CWnd*)t, 0);
    }

    // programs the fields, then the register patches packed from 0x100 (where a blank cell is 0xFF),
    // unless a number is not one or a cell can no longer take its value
    static internal void OnProgram(CMongoOTPDlg* t)
    {
        if (UpdateData((CWnd*)t, 1) == 0)
            return;
        for (int f = 0; f < fields.GetLength(0); f++)
        {
            // Number members hold texts, and an empty one fails as well, so with 1001 typed and
            // 1002 left empty the message names 1002.
            if (fields[f, 3] == Number && IsNumeric(t, (sbyte*)*(int*)((nint)t + fields[f, 1]), 0) == 0)
            {
                Message(t, $"Field {fields[f, 0]} is not a number.");
                return;
            }
        }

        var comments = new System.Collections.Generic.List<IntPtr>();
        *(int*)((nint)t + 3112) = 0;
        ushort word = 0;
        for (int f = 0; f < fields.GetLength(0); f++)
        {
            sbyte* comment = Text($"field {fields[f, 0]}");
            comments.Add((IntPtr)comment);
            uint address = (uint)fields[f, 2];
            void* member = (void*)((nint)t + fields[f, 1]);
            sbyte* text = (sbyte*)*(int*)member;
            uint value = fields[f, 3] == Number ? strtoul(text, null, 10) : *(uint*)member;
            switch (fields[f, 3])
            {
                case Number:
                case Count:
                    // The low 16 bits first, then for a 4-cell field the high 16 bits two cells
                    // later: 12000000 (0xB71B00) becomes the words 0x1B00 and 0x00B7.
                    AddWordEntry(t, address, (ushort)value, comment);
                    if (fields[f, 4] == 4)
                        AddWordEntry(t, address + 2u, (ushort)(value >> 16), comment);
                    break;
                case Chars:
                    // The length is the text's count up to its zero, at most 16; a shorter text
                    // leaves its next cell blank, which ends it on reading.
                    AddStringEntries(t, address, (byte*)text, (uint)Math.Min(new string(text).Length, fields[f, 4]), comment);
                    break;
                default:
                    // An index is stored plus one so that no selection (-1) stays blank: check
                    // 1030 on and combo 1024 at 3 give 1 << 3 | 4 << 6 = 0x108.
                    word |= (ushort)((value + (fields[f, 3] == Index ? 1u : 0u)) << fields[f, 5]);
                    break;
            }
        }
        sbyte* options = Text("checks and choices");
        comments.Add((IntPtr)options);
        AddWordEntry(t, Options, word, options);
        *(int*)((nint)t + 12336) = 0x100;
        // With the start at +12336 set to 0x100 just above, the loaded patches are appended as
        // three cells each from there and the start moves past them: two patches fill 0x100 to
        // 0x105 and leave it at 0x106.
        AddPackedEntries(t);

        // The entries built above: addresses as ints from +3116, values as bytes from +5164, and
        // their comments from +5676.
        int count = *(int*)((nint)t + 3112);
        int* addresses = (int*)((nint)t + 3116);
        byte* values = (byte*)((nint)t + 5164);
        int errors = 0;
        *(byte*)((nint)t + 216) = 0;
        SetReadMode(t);
        for (int i = 0; i < count; i++)
        {
            // bits &= bits - 1 clears the lowest set bit, so the loop counts them: a cell of 0x00
            // above 0x100 that must become 0x23 gives 3.
            for (int bits = GetBitErrors(t, (uint)addresses[i], ReadOtpByte(t, (ushort)addresses[i]), values[i]); bits != 0; bits &= bits - 1)
                errors++;
        }

        int failed = -1;
        if (errors == 0)
        {
            InitializeOtp(t);
            for (int i = 0; i < count && failed < 0; i++)
            {
                *(byte*)((nint)t + 216) = values[i];
                if (ProgramOtpByte(t, (ushort)addresses[i], values[i]) != 0)
                    failed = i;
            }
            *(byte*)((nint)t + 216) = 0;
            FinishOtpProgramming(t);
        }
        // Bit errors take precedence over a failure, and a failing cell is named by its address
        // and its entry's comment.
        Message(t, errors != 0 ? $"{errors} bits of the chip cannot take the new values: nothing is programmed."
            : failed >= 0 ? $"Programming failed at cell 0x{addresses[failed]:X3} ({new string((sbyte*)((int*)((nint)t + 5676))[failed])})."
            : "The chip is programmed.");
        foreach (IntPtr comment in comments)
            HeapFree(GetProcessHeap(), 0u, (void*)comment);
    }

    // loads a settings file (README.md) that the file dialog names into the fields and the register patches
    static internal void OnLoad(CMongoOTPDlg* t)
    {
        CFileDialog dialog;
        // The first argument 1 makes it an Open dialog, with no default extension, file name or
        // filter.
        ConstructCFileDialog(&dialog, 1, null, null, 0u, null, (CWnd*)t, 0u, 1);
        if (FileDialogDoModal(&dialog) == 1)
        {
            CString path;
            GetPathName(&dialog, &path);
            LoadSettings(t, new string((sbyte*)path.m_pszData));
            DestroyCString(&path);
        }
        DestroyCFileDialog(&dialog);
    }

    /// <summary>
    /// 85 times 3 gives 255 cells, 0x100 to 0x1FE.
    /// </summary>
    const int MaxPatches = 85;   // three cells each, from 0x100 to the chip's end

    static internal void LoadSettings(CMongoOTPDlg* t, string path)
    {
        // The whole file is parsed into these lists before any member changes, so a file that
        // fails part way changes nothing.
        var values = new System.Collections.Generic.List<(int field, string text, uint number)>();
        var patches = new System.Collections.Generic.List<(int address, byte value, string comment)>();
        try
        {
            using (var reader = new System.Xml.XmlTextReader(path))
            {
                while (ReadNextNode(reader, 1) != 0)
                {
                    if (reader.NodeType != System.Xml.XmlNodeType.Element)
                        continue;
                    if (reader.Name == "control")
                    {
                        int id = int.Parse(reader.GetAttribute("id")), f = 0;
                        string text = reader.GetAttribute("value");
                        while (f < fields.GetLength(0) && fields[f, 0] != id)
                            f++;
                        if (f < fields.GetLength(0))
                            values.Add((f, text, fields[f, 3] == Number || fields[f, 3] == Chars ? 0u : (uint)long.Parse(text)));
                    }
                    else if (reader.Name == "patch" && patches.Count < MaxPatches)
                    {
                        // Address and value are hexadecimal, patches past the 85th are dropped,
                        // and a missing comment becomes empty.
                        patches.Add((Convert.ToInt32(reader.GetAttribute("address"), 16), Convert.ToByte(reader.GetAttribute("value"), 16), reader.GetAttribute("comment") ?? ""));
                    }
                }
            }
        }
        catch (Exception e)
        {
            Message(t, $"{path} cannot be loaded: {e.Message}");
            return;
        }

        foreach (var value in values)
        {
            void* member = (void*)((nint)t + fields[value.field, 1]);
            if (fields[value.field, 3] == Number || fields[value.field, 3] == Chars)
                SetText((CString*)member, value.text);
            else
                *(uint*)member = value.number;
        }
        // The old patches' comment texts are freed before the count and the arrays are replaced.
        int* count = (int*)((nint)t + 7724);
        int* comments = (int*)((nint)t + 10288);
        for (int i = 0; i < *count; i++)
            HeapFree(GetProcessHeap(), 0u, (void*)comments[i]);
        *count = patches.Count;
        for (int i = 0; i < patches.Count; i++)
        {
            ((int*)((nint)t + 7728))[i] = patches[i].address;
            ((byte*)((nint)t + 9776))[i] = patches[i].value;
            comments[i] = (int)Text(patches[i].comment);
        }
        UpdateData((CWnd*)t, 0);
    }

    static void SetText(CString* s, string text)
    {
        sbyte* p = Text(text);
        Assign(s, p);
        HeapFree(GetProcessHeap(), 0u, p);
    }

    // a text in the low heap, so that a pointer kept in an int still points at it
    static internal sbyte* Text(string text)
    {
        // Flag 8 zeroes the block, so the byte after the copied text ends it; callers free it with
        // HeapFree.
        byte[] bytes = System.Text.Encoding.Default.GetBytes(text);
        sbyte* p = (sbyte*)HeapAlloc(GetProcessHeap(), 8u, (uint)bytes.Length + 1u);
        Marshal.Copy(bytes, 0, (IntPtr)p, bytes.Length);
        return p;
    }

    static void Message(CMongoOTPDlg* t, string text)
    {
        sbyte* p = Text(text);
        ShowMessageBox((CWnd*)t, p, null, 0u);
        HeapFree(GetProcessHeap(), 0u, p);
    }
}
