/*
 * Declares the native types Module1 works with, giving a layout only where code reads fields or
 * offsets. The sized structs fix how far Module1's offsets may reach, and the empty ones are only
 * pointed at.
 */
using System.Runtime.InteropServices;

// The native types that Module1 names. The program is 32-bit: handles are small numbers,
// CStringT holds the address of its text in the low heap, and the classes that own code lays out
// have their size; the others are opaque.
namespace CrtImplementationDetails
{
    internal struct LanguageSupport { internal StringRoot stringRoot; }
    internal struct ThisModule { }
    internal static class Progress
    {
        internal enum State { NotConfigured, Started, Finished }
    }
}

internal enum __enative_startup_state { __uninitialized, __initializing, __initialized }

internal struct StringRoot { internal int handle; }
/// <summary>
/// m_pszData holds the text's address as an int, which is how Module1 reads a CString's text, as at
/// offset 208 when opening a chip.
/// </summary>
internal struct CStringT<T, U> { internal int m_pszData; }
internal struct StrTraitMFC_DLL<T, U> { }
internal struct ChTraitsCRT<T> { }

/// <summary>
/// 12340 bytes reach the last member Module1 uses, the int at 12336 that AddPackedEntries starts
/// from.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 12340)] internal struct CMongoOTPDlg { }
[StructLayout(LayoutKind.Sequential, Size = 116)] internal struct CAboutDlg { }
[StructLayout(LayoutKind.Sequential, Size = 196)] internal struct CMongoOTPApp { }
[StructLayout(LayoutKind.Sequential, Size = 256)] internal struct CFileDialog { }

/// <summary>
/// GetThisMessageMap fills only lpEntries, so pfnGetBaseMap stays null from the zeroed allocation.
/// </summary>
internal unsafe struct AFX_MSGMAP { internal void* pfnGetBaseMap; internal AFX_MSGMAP_ENTRY* lpEntries; }
/// <summary>
/// Four uints, nSig and pfn make 24 bytes in a 32-bit process, the size GetThisMessageMap allocates
/// nine times.
/// </summary>
internal unsafe struct AFX_MSGMAP_ENTRY
{
    internal uint nMessage, nCode, nID, nLastID;
    internal nint nSig;
    internal void* pfn;
}

/// <summary>
/// 16 bytes laid out like System.Guid, so ListChips can pass a Guid's address as a _GUID pointer.
/// </summary>
internal unsafe struct _GUID { internal uint Data1; internal ushort Data2, Data3; internal fixed byte Data4[8]; }
/// <summary>
/// 4 + 16 + 4 + 4 = 28 bytes in a 32-bit process, the cbSize that ListChips sets before
/// enumerating.
/// </summary>
internal struct _SP_DEVICE_INTERFACE_DATA { internal uint cbSize; internal _GUID InterfaceClassGuid; internal uint Flags; internal nint Reserved; }
/// <summary>
/// DevicePath is declared with one element but runs on past it into the rest of the 264-byte buffer
/// from ListChips, up to its terminating zero.
/// </summary>
internal unsafe struct _SP_DEVICE_INTERFACE_DETAIL_DATA_A { internal uint cbSize; internal fixed sbyte DevicePath[1]; }

internal struct AFX_CMDHANDLERINFO { }
internal struct AFX_CONNECTIONMAP { }
internal struct AFX_DISPMAP { }
internal struct AFX_EVENTSINKMAP { }
internal struct AFX_INTERFACEMAP { }
internal struct AFX_MODULE_STATE { }
internal struct AFX_OLECMDMAP { }
internal struct CArchive { }
internal struct CCmdTarget { }
internal struct CComboBox { }
internal struct CCreateContext { }
internal struct CDataExchange { }
internal struct CDialog { }
internal struct CDocument { }
internal struct CDumpContext { }
internal struct CEdit { }
internal struct CException { }
internal struct CFont { }
internal struct CMenu { }
internal struct CObject { }
internal struct COccManager { }
internal struct COleControlContainer { }
internal struct COleControlSite { }
internal struct CPaintDC { }
internal struct CPoint { }
internal struct CPtrArray { }
internal struct CRuntimeClass { }
internal struct CScrollBar { }
internal struct CTypeLibCache { }
internal struct CWinApp { }
internal struct CWinThread { }
internal struct CWnd { }
internal struct DLGTEMPLATE { }
internal struct HDC__ { }
internal struct HICON__ { }
internal struct HINSTANCE__ { }
internal struct HKEY__ { }
internal struct HMENU__ { }
internal struct HWND__ { }
internal struct IAccessibleProxy { }
internal struct IAtlStringMgr { }
internal struct IConnectionPoint { }
internal struct IDispatch { }
internal struct ITypeLib { }
internal struct IUnknown { }
internal struct _AFX_OCC_DIALOG_INFO { }
internal struct _EXCEPTION_POINTERS { }
internal struct _OVERLAPPED { }
internal struct _SECURITY_ATTRIBUTES { }
internal struct _SP_DEVINFO_DATA { }
internal struct _com_error { }
internal struct _s__ThrowInfo { }
internal struct _xmlDoc { }
internal struct _xmlNode { }
internal struct tagCREATESTRUCTA { }
internal struct tagINITCOMMONCONTROLSEX { }
internal struct tagMSG { }
internal struct tagOFNA { }
internal struct tagRECT { }
internal struct tagTOOLINFOA { }
internal struct tagVARIANT { }
