/*
 * Bridges managed code to a native MFC sound program. It declares P/Invoke entry points into
 * kernel32, user32, winmm, shlwapi, OLE Automation, the C runtime, MFC, the FMOD library and the
 * program's own native module. It also re-creates small native member functions as static methods
 * that take the object pointer as their first argument and read or write fields at fixed byte
 * offsets. Those helpers cover sound-engine items, CD, MP3, wave and WMA players, MFC-style arrays
 * and archives, BSTR and VARIANT wrappers, and GUID comparison. The rest handles module lifetime:
 * GCHandle-held error text, a reference-counted cookie object used as a lock, exit-list setup, and
 * unload callbacks guarded by Interlocked updates on the fixed-address statics at the top.
 * Pointers are cast to int and array slots are 4 bytes wide, so every offset assumes 4-byte
 * pointers.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Threading;
using NativeInterop;

internal partial class Module1 {
    /// <summary>
    /// OnAppDomainUnload sets this to 1 with Interlocked.Exchange, so its exit work runs at most
    /// once until ResetExitHandled stores 0 again. FixedAddressValueType gives each of these
    /// statics one address for the life of the app domain, so Interlocked calls always act on the
    /// same location.
    /// </summary>
    [FixedAddressValueType]
    internal static int ExitHandled;
    /// <summary>
    /// ResetUnloadProgress is the only writer shown here, and it sets NotStarted. LoadProgress,
    /// RegistrationProgress and ExitProgress follow the same pattern, each with its own Reset
    /// method.
    /// </summary>
    [FixedAddressValueType]
    internal static b.Progress.State UnloadProgress;
    /// <summary>
    /// Only ResetStartupRequested writes this in the shown code, and it stores false.
    /// </summary>
    [FixedAddressValueType]
    internal static bool StartupRequested;
    [FixedAddressValueType]
    internal static b.Progress.State LoadProgress;
    /// <summary>
    /// OnAppDomainUnload does nothing while this is 0, so an unload event that arrives before
    /// registration is ignored. ResetExitRegistered puts it back to 0.
    /// </summary>
    [FixedAddressValueType]
    internal static int ExitRegistered;
    [FixedAddressValueType]
    internal static b.Progress.State RegistrationProgress;
    [FixedAddressValueType]
    internal static b.Progress.State ExitProgress;
    /// <summary>
    /// Capacity of the app-domain exit list in entries. _initatexit_app_domain sets it to 32
    /// together with a 128-byte block, which is 32 slots of 4 bytes.
    /// </summary>
    [FixedAddressValueType]
    internal static uint __exit_list_size_app_domain;
    /// <summary>
    /// Start of the app-domain exit list in the form returned by _encode_pointer. It must go
    /// through _decode_pointer before it is used as an address.
    /// </summary>
    [FixedAddressValueType]
    internal static unsafe delegate*<void>* __onexitbegin_app_domain;
    /// <summary>
    /// _initatexit_app_domain sets the end pointer to the same encoded value as the start pointer.
    /// Begin equal to end is the empty-list state.
    /// </summary>
    [FixedAddressValueType]
    internal static unsafe delegate*<void>* __onexitend_app_domain;
    /// <summary>
    /// Raw GCHandle value read by GetManagedCookie. While it is null that method returns null.
    /// SetManagedCookie and AddRefManagedCookie clear it before they hand a new object to bkj.
    /// </summary>
    [FixedAddressValueType]
    internal static unsafe void* ManagedHandle;
    /// <summary>
    /// Counts AddRefManagedCookie calls that have not been released. ReleaseManagedCookie and
    /// ReleaseCookieRef call bkl when it reaches 0. AddRefManagedCookie resets it to 0 before
    /// counting when no cookie exists.
    /// </summary>
    [FixedAddressValueType]
    internal static int HandleRefCount;

    /// <summary>
    /// SetLastError = true, used on every import here, makes the marshaler save the thread's last
    /// Win32 error after each call so Marshal.GetLastWin32Error can read it. StdCall matches the
    /// calling convention of the kernel32, user32, shlwapi, oleaut32 and winmm exports.
    /// </summary>
    [DllImport("kernel32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged),
        System.Security.SuppressUnmanagedCodeSecurity]
    public static extern uint GetLastError();

    /// <summary>
    /// Win32 device control call. It sends dwIoControlCode to the handle with optional input and
    /// output buffers, writes the number of bytes produced to lpBytesReturned, and returns nonzero
    /// on success. The buffers are raw pointers, so callers must supply unmanaged or pinned memory
    /// sized to match nInBufferSize and nOutBufferSize.
    /// </summary>
    [DllImport("kernel32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern int DeviceIoControl(void* hDevice, uint dwIoControlCode, void* lpInBuffer, uint nInBufferSize, void* lpOutBuffer, uint nOutBufferSize, uint* lpBytesReturned, [Out] _OVERLAPPED* lpOverlapped);

    /// <summary>
    /// Returns a raw HANDLE. The Win32 failure value is INVALID_HANDLE_VALUE (all bits set), not
    /// null, so callers test against that value, and every successful handle is released with
    /// CloseHandle.
    /// </summary>
    [DllImport("kernel32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern void* CreateFileW(char* lpFileName, uint dwDesiredAccess, uint dwShareMode, [Out] [Optional] _SECURITY_ATTRIBUTES* lpSecurityAttributes, uint dwCreationDisposition, uint dwFlagsAndAttributes, void* hTemplateFile);

    /// <summary>
    /// The Win32 contract requires the caller to fill the structure's size field before the call.
    /// The function returns 0 on failure.
    /// </summary>
    [DllImport("kernel32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern int GetVersionExW([Out] _OSVERSIONINFOW* lpVersionInformation);

    [DllImport("kernel32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern int CloseHandle(void* hObject);

    /// <summary>
    /// Takes a root path such as a drive letter followed by a backslash and returns a numeric
    /// drive-type code.
    /// </summary>
    [DllImport("kernel32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern uint GetDriveTypeW(char* lpRootPathName);

    [DllImport("SoundEngine.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern void bkx(CCommonCheckDlg* @this);

    [DllImport("SoundEngine.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern NativeHandle* bky(NativeHandle* @this, NativeHandle* stringSrc, int nLength);

    [DllImport("SoundEngine.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern uint bkz(CArchive* @this, void* lpBuf, uint nMax);

    /// <summary>
    /// MFC helper that throws an archive exception with the given cause. SerializeShortArray,
    /// SerializeItemArray and ReadArchiveBytes pass cause 3 when a transfer returns fewer bytes
    /// than requested.
    /// </summary>
    [DllImport("mfc80u.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern void AfxThrowArchiveException(int cause, [Optional] char* lpszArchiveName);

    [DllImport("SoundEngine.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern void bla(CArchive* @this, void* lpBuf, uint nMax);

    [DllImport("SoundEngine.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern void* blb(uint nSize);

    [DllImport("SoundEngine.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern uint blc(CArchive* @this);

    [DllImport("SoundEngine.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern void bld(CArchive* @this, uint dwValue);

    /// <summary>
    /// ble is declared several times with different parameter lists, and C# binds each call to the
    /// overload whose argument types match. None of the declarations sets EntryPoint, so all of
    /// them name the same export, ble.
    /// </summary>
    [DllImport("SoundEngine.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern NativeHandle* ble(NativeHandle* @this, NativeHandle* stringSrc);

    [DllImport("SoundEngine.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern void blg(NativeHandle* @this, int nReleaseType);

    [DllImport("SoundEngine.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern int blh(CDialog* @this);

    [DllImport("SoundEngine.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern NativeHandle* get_string(NativeHandle* @this, int nID);

    [DllImport("SoundEngine.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern CCommonCheckDlg* bli(CCommonCheckDlg* @this, uint nIDTemplate, NativeHandle* strLabel, CWnd* pParentWnd);

    [DllImport("SoundEngine.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern char* blj(ek* @this);

    /// <summary>
    /// CRT access check on a wide-character path. Mode 0 tests only whether the path exists, giving
    /// 0 when it does and -1 otherwise. IsVirtualCDReady relies on that result.
    /// </summary>
    [DllImport("msvcr80.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern int _waccess(char* _Filename, int _AccessMode);

    [DllImport("SoundEngine.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern NativeHandle* blk(NativeHandle* @this, NativeHandle* str);

    [DllImport("mfc80u.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern AFX_MODULE_STATE* AfxGetModuleState();

    [DllImport("SoundEngine.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern void bll(CStringArray* @this);

    /// <summary>
    /// CRT allocator imported under the escaped name new. AllocateMemory wraps it, and the Destroy
    /// helpers release memory through delete from the same runtime, so allocation and release use
    /// one heap.
    /// </summary>
    [DllImport("msvcr80.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern void* @new(uint byteSize);

    [DllImport("SoundEngine.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern NativeHandle* ble(NativeHandle* @this);

    [DllImport("SoundEngine.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern int blm(NativeHandle* str, int iCompareType);

    [DllImport("SoundEngine.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern void bln(void* p);

    [DllImport("msvcr80.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern void delete(void* p);

    [DllImport("SoundEngine.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern void blo(NativeHandle* @this);

    [DllImport("mfc80u.dll", CallingConvention = CallingConvention.StdCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void AfxThrowInvalidArgException();

    /// <summary>
    /// Bounded copy that returns an errno-style code instead of writing past _S1max bytes.
    /// CopyMemorySafe passes the code to AfxCrtErrorCheck.
    /// </summary>
    [DllImport("msvcr80.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern int memcpy_s(void* _S1, uint _S1max, void* _S2, uint _N);

    [DllImport("mfc80u.dll", CallingConvention = CallingConvention.StdCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void AfxThrowMemoryException();

    [DllImport("SoundEngine.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern NativeHandle* ble(NativeHandle* @this, char* psz);

    [DllImport("SoundEngine.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe extern bool blp(ek* @this);

    [DllImport("SoundEngine.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern int blq(NativeHandle* @this, char* lpsz);

    [DllImport("SoundEngine.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern NativeHandle* blr(NativeHandle* @this, NativeHandle* stringSrc, int nLength);

    [DllImport("SoundEngine.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern int bls(NativeHandle* @this, char* psz);

    [DllImport("SoundEngine.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern void blt(CCmdTarget* @this);

    [DllImport("msvcr80.dll", CallingConvention = CallingConvention.Cdecl, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern void __CxxUnregisterExceptionObject([In] void* pExcept, int runFrameUnwind);

    [DllImport("msvcr80.dll", CallingConvention = CallingConvention.Cdecl, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int __CxxQueryExceptionSize();

    [DllImport("msvcr80.dll", CallingConvention = CallingConvention.Cdecl, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern int __CxxDetectRethrow([In] void* pExcept);

    [DllImport("msvcr80.dll", CallingConvention = CallingConvention.Cdecl, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern int __CxxRegisterExceptionObject([In] void* pExcept, [In] void* pFrameInfo);

    [DllImport("msvcr80.dll", CallingConvention = CallingConvention.Cdecl, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern int __CxxExceptionFilter([In] void* ppExcept, [In] void* pType, int adjectives, void* frameInfo);

    /// <summary>
    /// MFC message box taking text, style flags and a help context id. It returns the id of the
    /// button the user chose.
    /// </summary>
    [DllImport("mfc80u.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern int AfxMessageBox(char* lpszText, uint nType, uint nIDHelp);

    [DllImport("SoundEngine.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern void blu(CCmdTarget* @this);

    /// <summary>
    /// The parameter blocks are declared as 32-bit uints, so pointer arguments travel as 32-bit
    /// values. SendAnalogMciCommand is the caller shown here.
    /// </summary>
    [DllImport("winmm.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern uint mciSendCommandW(uint mciId, uint uMsg, uint dwParam1, uint dwParam2);

    [DllImport("msvcr80.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern int _wtoi(char* _String);

    [DllImport("SoundEngine.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern NativeHandle* blk(NativeHandle* @this, char* psz);

    [DllImport("SoundEngine.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern NativeHandle* blv(NativeHandle* @this, sbyte* psz);

    /// <summary>
    /// FMOD imports return FMOD_RESULT instead of throwing, and FMOD_OK means success. The helpers
    /// in this class that call them do not look at the returned code.
    /// </summary>
    [DllImport("fmodexvc2_3_12.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern FMOD_RESULT blw(FMOD.ChannelGroup* channelgroup, float volume);

    [DllImport("fmodexvc2_3_12.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern FMOD_RESULT blx(FMOD.Channel* channel, [Optional] FMOD.ChannelGroup** channelgroup);

    [DllImport("kernel32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern int GetVolumeInformationW(char* lpRootPathName, char* lpVolumeNameBuffer, uint nVolumeNameSize, [Optional] uint* lpVolumeSerialNumber, [Optional] uint* lpMaximumComponentLength, [Optional] uint* lpFileSystemFlags, char* lpFileSystemNameBuffer, uint nFileSystemNameSize);

    [DllImport("fmodexvc2_3_12.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern FMOD_RESULT bly(FMOD.Sound* sound, [Optional] uint* songlen, uint songlenmode);

    [DllImport("fmodexvc2_3_12.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern FMOD_RESULT blz(FMOD.Sound* sound, int subsoundindex, FMOD.Sound** subsound);

    [DllImport("fmodexvc2_3_12.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern FMOD_RESULT bma(FMOD.Sound* sound, sbyte* name, int index, FMOD_TAG* tag);

    [DllImport("fmodexvc2_3_12.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern FMOD_RESULT bmb(FMOD.Sound* sound, int* numsubsounds);

    [DllImport("fmodexvc2_3_12.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern FMOD_RESULT bmc(FMOD.Channel* channel, uint* position, uint postype);

    [DllImport("fmodexvc2_3_12.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern FMOD_RESULT bmd(FMOD.System* system);

    [DllImport("fmodexvc2_3_12.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern FMOD_RESULT bme(FMOD.Sound* sound, [Optional] FMOD_OPENSTATE* openstate, [Optional] uint* percentbuffered, [Optional] bool* starving);

    [DllImport("fmodexvc2_3_12.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern FMOD_RESULT bmf(FMOD.Channel* channel, bool* paused);

    [DllImport("fmodexvc2_3_12.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern FMOD_RESULT bmg(FMOD.Channel* channel, uint position, uint postype);

    [DllImport("fmodexvc2_3_12.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern FMOD_RESULT bmh(FMOD.Channel* channel);

    [DllImport("fmodexvc2_3_12.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern FMOD_RESULT bmj(FMOD.Channel* channel, [MarshalAs(UnmanagedType.U1)] bool paused);

    [DllImport("fmodexvc2_3_12.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern FMOD_RESULT bmk(FMOD.System* system, FMOD_CHANNELINDEX channelid, FMOD.Sound* sound, [MarshalAs(UnmanagedType.U1)] bool paused, [Optional] FMOD.Channel** channel);

    [DllImport("SoundEngine.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern NativeHandle* ble(NativeHandle* @this, sbyte* psz);

    /// <summary>
    /// Passing -1 for cchWideChar converts up to and including the terminating null. Passing 0 for
    /// cchMultiByte returns the number of bytes needed without writing anything.
    /// </summary>
    [DllImport("kernel32.dll", CallingConvention=CallingConvention.StdCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern int WideCharToMultiByte(uint CodePage, uint dwFlags, char* lpWideCharStr, int cchWideChar, sbyte* lpMultiByteStr, int cchMultiByte, sbyte* lpDefaultChar, [Optional] int* lpUsedDefaultChar);

    [DllImport("kernel32.dll", CallingConvention=CallingConvention.StdCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern int lstrlenW(char* lpString);

    [DllImport("fmodexvc2_3_12.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern FMOD_RESULT bml(FMOD.System* system, sbyte* name_or_data, uint mode, [Optional] FMOD_CREATESOUNDEXINFO* exinfo, FMOD.Sound** sound);

    [DllImport("fmodexvc2_3_12.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern FMOD_RESULT bmm(FMOD.System* system, uint min, uint max);

    [DllImport("fmodexvc2_3_12.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern FMOD_RESULT bmn(FMOD.Sound* sound);

    [DllImport("SoundEngine.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern void bmo(CStringArray* @this, int nIndex, NativeHandle* newElement);

    [DllImport("msvcr80.dll", CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern int atoi(sbyte* _String);

    [DllImport("SoundEngine.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern void bmp(CFile* @this);

    [DllImport("SoundEngine.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern uint bmq(CFile* @this, void* lpBuf, uint nCount);

    [DllImport("SoundEngine.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern ulong bmr(CFile* @this, long lOff, uint nFrom);

    [DllImport("SoundEngine.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern int bms(CFile* @this, char* lpFileName, uint nOpenFlags, [Optional] CFileException* pError);

    [DllImport("SoundEngine.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern void bmt(CFile* @this);

    [DllImport("SoundEngine.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern CFile* bmu(CFile* @this);

    [DllImport("SoundEngine.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern CStringArray* bmv(CStringArray* @this);

    [DllImport("SoundEngine.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern NativeHandle* blv(NativeHandle* @this, ek* psz);

    [DllImport("SoundEngine.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern NativeHandle* blv(NativeHandle* @this, sbyte ch);

    [DllImport("SoundEngine.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern NativeHandle* bmw(NativeHandle* @this);

    [DllImport("SoundEngine.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern void bmo(CStringArray* @this, int nIndex, char* newElement);

    [DllImport("SoundEngine.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern NativeHandle* blk(NativeHandle* @this, sbyte* psz);

    [DllImport("SoundEngine.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern void bmx(CStringArray* @this, int iNewStart, int nCount);

    [DllImport("SoundEngine.dll", CallingConvention=CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern void bmy(CFile* @this, void* lpBuf, uint nCount);

    /// <summary>
    /// The SRB is passed by pointer and marked In and Out, so the call both reads the request block
    /// and writes results back into it.
    /// </summary>
    [DllImport("wnaspi32.dll", CallingConvention=CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern uint MySendASPI32Command([In] [Out] SRB* aspiSRB);

    [DllImport("wnaspi32.dll", CallingConvention=CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern uint MyGetASPI32SupportInfo();

    [DllImport("SoundEngine.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern void bmz(CDialog* @this);

    /// <summary>
    /// MFC dialog data exchange. DoLoadSoundFilesDataExchange uses it to move text between control
    /// 19101 and a string inside the dialog object. The direction comes from the CDataExchange
    /// passed in.
    /// </summary>
    [DllImport("mfc80u.dll", CallingConvention = CallingConvention.StdCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern void DDX_Text(CDataExchange* pDX, int nIDC, NativeHandle* value);

    [DllImport("mfc80u.dll", CallingConvention = CallingConvention.StdCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern void DDX_Control(CDataExchange* pDX, int nIDC, CWnd* rControl);

    [DllImport("SoundEngine.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern CWnd* bna(CWnd* @this);

    [DllImport("SoundEngine.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern void bnb(CWnd* @this);

    /// <summary>
    /// Passing 0 for bEnable disables input and nonzero enables it. DisableWindowInput and
    /// EnableWindowInput pass 0 and 1 together with the HWND stored at offset 32 of the window
    /// object.
    /// </summary>
    [DllImport("user32.dll", CallingConvention = CallingConvention.StdCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern int EnableWindow(HWND__* hWnd, int bEnable);

    [DllImport("SoundEngine.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern CDialog* bnc(CDialog* @this, uint nIDTemplate, CWnd* pParentWnd);

    [DllImport("SoundEngine.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern void bnd(CProgressCtrl* @this);

    [DllImport("SoundEngine.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern void bne(CStatic* @this);

    [DllImport("SoundEngine.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern void bnf(CDialog* @this);

    [DllImport("SoundEngine.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern int awu(CDialog* @this, char* lpszTemplateName, CWnd* pParentWnd);

    [DllImport("SoundEngine.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern NativeHandle* bng(NativeHandle* @this);

    [DllImport("SoundEngine.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern NativeHandle* ble(NativeHandle* @this, sbyte* lpsz, IAtlStringMgr* pStringMgr);

    [DllImport("mfc80u.dll", CallingConvention = CallingConvention.ThisCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern IAtlStringMgr* bnh(NativeHandle* @this);

    [DllImport("fmodexvc2_3_12.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern FMOD_RESULT bni(FMOD.Sound* sound, [Optional] int* lefttrim, [Optional] int* righttrim);

    [DllImport("msvcr80.dll", CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern int bnj(NativeHandle* @this);

    [DllImport("fmodexvc2_3_12.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern FMOD_RESULT bnk(FMOD.Sound* sound, [Optional] FMOD_SOUND_TYPE* soundtype, [Optional] FMOD_SOUND_FORMAT* format, [Optional] int* channels, [Optional] int* bits);

    [DllImport("msvcr80.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern NativeHandle* bnl(NativeHandle* @this, NativeHandle* stringSrc);

    [DllImport("SoundEngine.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern ek* bnm(ek* @this, IAtlStringMgr* pStringMgr);

    [DllImport("mfc80u.dll", CallingConvention = CallingConvention.StdCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern IAtlStringMgr* AfxGetStringManager();

    [DllImport("SoundEngine.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern int bnn(ek* @this);

    [DllImport("SoundEngine.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern void bno(ek* @this);

    [DllImport("fmodexvc2_3_12.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern FMOD_RESULT bnp(FMOD.Channel* channel, float frequency);

    [DllImport("fmodexvc2_3_12.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern FMOD_RESULT bnq(FMOD.Channel* channel, void** userdata);

    [DllImport("fmodexvc2_3_12.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern FMOD_RESULT bnr(FMOD.Channel* channel, [Optional] void* userdata);

    [DllImport("SoundEngine.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern int bns(NativeHandle* @this, char* lpszBuf, int nBufLength);

    [DllImport("msvcr80.dll", CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern void bnt(ek* @this, char* pszDest, int nDestLength, char* pszSrc, int nSrcLength);

    [DllImport("SoundEngine.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern NativeHandle* ble(NativeHandle* @this, IAtlStringMgr* pStringMgr);

    [DllImport("fmodexvc2_3_12.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern FMOD_RESULT bnu(FMOD.System* system);

    [DllImport("fmodexvc2_3_12.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern FMOD_RESULT bnv(FMOD.System* system, int count, uint flags, void* listener);

    [DllImport("fmodexvc2_3_12.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern FMOD_RESULT bnw(FMOD.System* system, uint framesize, int numbuffers);

    [DllImport("fmodexvc2_3_12.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern FMOD_RESULT bnx(FMOD.System* system, int driver);

    [DllImport("fmodexvc2_3_12.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern FMOD_RESULT bny(FMOD.System* system, FMOD_OUTPUTTYPE output);

    [DllImport("fmodexvc2_3_12.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern FMOD_RESULT FMOD_System_Create(FMOD_SYSTEM** system);

    /// <summary>
    /// Shell path helper that resolves . and .. segments of pszPath into pszBuf. The buffer must
    /// hold at least MAX_PATH characters.
    /// </summary>
    [DllImport("shlwapi.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern int PathCanonicalizeW(char* pszBuf, char* pszPath);

    [DllImport("SoundEngine.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern NativeHandle* bnz(NativeHandle* @this, NativeHandle* lpszPath, NativeHandle* lpszFileName);

    [DllImport("SoundEngine.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern NativeHandle* GetPathFromFileName(NativeHandle* @this, NativeHandle* lpszSrc);

    [DllImport("SoundEngine.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern void boa(ek* @this, int nBufferLength);

    [DllImport("shlwapi.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern int PathRelativePathToW(char* pszPath, char* pszFrom, uint dwAttrFrom, char* pszTo, uint dwAttrTo);

    [DllImport("SoundEngine.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern NativeHandle* bob(NativeHandle* @this, NativeHandle* lpszSrc);

    [DllImport("SoundEngine.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern NativeHandle* GetFileNameFromPath(NativeHandle* @this, NativeHandle* lpszSrc);

    [DllImport("SoundEngine.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern void boc(CWnd* @this, char* lpszWindowText);

    [DllImport("user32.dll", CallingConvention = CallingConvention.StdCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void PostQuitMessage(int nExitCode);

    /// <summary>
    /// Checks the message queue without blocking. It returns nonzero when a message was found, and
    /// wRemoveMsg decides whether that message stays queued.
    /// </summary>
    [DllImport("user32.dll", CallingConvention = CallingConvention.StdCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern int PeekMessageW([Out] tagMSG* lpMsg, [Optional] HWND__* hWnd, uint wMsgFilterMin, uint wMsgFilterMax, uint wRemoveMsg);

    [DllImport("SoundEngine.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern int bod(CStdioFile* @this, NativeHandle* pStr);

    [DllImport("SoundEngine.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern void boe(CStdioFile* @this);

    [DllImport("SoundEngine.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern void bof(CStdioFile* @this, char* pStr);

    [DllImport("SoundEngine.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern int bog(CStdioFile* @this, char* lpszFileName, uint nOpenFlags, [Optional] CFileException* pError);

    [DllImport("SoundEngine.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern void boh(CStdioFile* @this);

    [DllImport("SoundEngine.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern CStdioFile* boi(CStdioFile* @this);

    [DllImport("msvcr80.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int GetRandom(int min, int max);

    [DllImport("msvcr80.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern long _time64(long* _Time);

    [DllImport("msvcr80.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void srand(uint _Seed);

    [DllImport("SoundEngine.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern void boj(NativeHandle* first, NativeHandle* second, NativeHandle* third, NativeHandle* fourth);

    [DllImport("kernel32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern int MultiByteToWideChar(uint CodePage, uint dwFlags, sbyte* lpMultiByteStr, int cchMultiByte, char* lpWideCharStr, int cchWideChar);

    [DllImport("kernel32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern int lstrlenA(sbyte* lpString);

    /// <summary>
    /// wParam and lParam are declared as 32-bit values. SetProgressPosition, SetProgressRange and
    /// AddComboBoxString pack their arguments into these two slots.
    /// </summary>
    [DllImport("user32.dll", CallingConvention = CallingConvention.StdCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern int SendMessageW(HWND__* hWnd, uint Msg, uint wParam, int lParam);

    [DllImport("fmodexvc2_3_12.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern FMOD_RESULT bok(FMOD.System* system, int id, sbyte* name, int nameLen, FMOD_GUID* guid);

    [DllImport("fmodexvc2_3_12.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern FMOD_RESULT bol(FMOD.System* system, int* driver);

    [DllImport("SoundEngine.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern char* bom(ek* @this, int iChar);

    [DllImport("msvcr80.dll", CallingConvention = CallingConvention.Cdecl, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern int memmove_s(void* _Dst, uint _DstSize, void* _Src, uint _MaxCount);

    [DllImport("msvcr80.dll", CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern int bon(char* _Str);

    [DllImport("msvcr80.dll", CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern int boo(char* _S1, NativeHandle* _S2);

    [DllImport("SoundEngine.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern int bns(NativeHandle* @this, [MarshalAs(UnmanagedType.U2)] char ch, int nStart);

    [DllImport("shlwapi.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern int PathIsRelativeW(char* pszPath);

    /// <summary>
    /// Returns the byte length stored with the BSTR, which can cover embedded nulls. AssignBstr and
    /// DetachBstr use it so that copies keep every byte instead of stopping at the first null.
    /// </summary>
    [DllImport("oleaut32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern uint SysStringByteLen(char* bstr);

    [DllImport("mfc80u.dll", CallingConvention = CallingConvention.StdCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void AfxThrowOleException(int scode);

    /// <summary>
    /// Allocates a new BSTR of exactly len bytes copied from psz. It returns null when allocation
    /// fails, and AssignBstr turns that into an exception.
    /// </summary>
    [DllImport("oleaut32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern char* SysAllocStringByteLen([In] [Optional] sbyte* psz, uint len);

    /// <summary>
    /// Clears whatever the destination already holds before copying, so pvargDest must contain a
    /// valid VARIANT. Failure is reported as a negative HRESULT.
    /// </summary>
    [DllImport("oleaut32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern int VariantCopy(tagVARIANT* pvargDest, [In] tagVARIANT* pvargSrc);

    [DllImport("winmm.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern uint timeKillEvent(uint uTimerID);

    [DllImport("SoundEngine.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U2)]
    public static unsafe extern char bop(ek* @this, int nIndex);

    [DllImport("ZenvaLioVirtualCD.exe", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int GetDeviceIDFromDrive(int driveIndex);

    [DllImport("wmvcore.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern int WMCreateProfileManager(IWMProfileManager** ppIWMProfileManager);

    [DllImport("kernel32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern int SetEvent(void* hEvent);

    /// <summary>
    /// Returns when the object is signaled or the timeout in milliseconds expires.
    /// ResetWmaPlayEvent passes 10 ms so the call never blocks for long.
    /// </summary>
    [DllImport("kernel32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern uint WaitForSingleObject(void* hHandle, uint dwMilliseconds);

    [DllImport("kernel32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern void* CreateEventW(_SECURITY_ATTRIBUTES* lpEventAttributes, int bManualReset, int bInitialState, [Optional] char* lpName);

    [DllImport("kernel32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern int ResetEvent(void* hEvent);

    [DllImport("wmvcore.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern int WMCreateReader(IUnknown* pUnkCert, uint dwRights, IWMReader** ppIReader);

    [DllImport("msvcr80.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern sbyte* _fullpath(sbyte* _FullPath, sbyte* _Path, uint _SizeInBytes);

    [DllImport("msvcr80.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern char* wcsstr(char* wcs1, char* wcs2);

    /// <summary>
    /// A waveOut header has to be unprepared before its memory is freed. HandleWaveOutDone
    /// unprepares each finished header before deleting it.
    /// </summary>
    [DllImport("winmm.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern uint waveOutUnprepareHeader(HWAVEOUT__* hwo, [Out] wavehdr_tag* pwh, uint cbwh);

    [DllImport("winmm.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern uint waveOutOpen(HWAVEOUT__** phwo, uint uDeviceID, [Out] tWAVEFORMATEX* pwfx, uint dwCallback, uint dwInstance, uint fdwOpen);

    [DllImport("SoundEngine.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern int boq(CSoundVisualizer* @this, sbyte* buffer, uint numBytesFetch);

    [DllImport("SoundEngine.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern void bor(CSoundVisualizer* @this);

    [DllImport("SoundEngine.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern CSoundVisualizer* bos(CSoundVisualizer* @this);

    [DllImport("winmm.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern uint waveOutWrite(HWAVEOUT__* hwo, [Out] wavehdr_tag* pwh, uint cbwh);

    [DllImport("winmm.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern uint waveOutPrepareHeader(HWAVEOUT__* hwo, [Out] wavehdr_tag* pwh, uint cbwh);

    /// <summary>
    /// Atomic increment that returns the new value. AddRefWmaPlay uses it, and the matching
    /// decrement below serves ReleaseWmaPlay and HandleWaveOutDone, so the counts stay consistent
    /// when several threads touch them.
    /// </summary>
    [DllImport("kernel32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern int InterlockedIncrement(int* lpAddend);

    [DllImport("winmm.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern uint waveOutClose(HWAVEOUT__* hwo);

    [DllImport("kernel32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern int InterlockedDecrement(int* lpAddend);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern void* _getFiberPtrId();

    [DllImport("msvcr80.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void _amsg_exit(int code);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern void __security_init_cookie();

    [DllImport("kernel32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void Sleep(uint dwMilliseconds);

    [DllImport("msvcr80.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void bot(string message, [MarshalAs(UnmanagedType.IUnknown)] System.Exception pEx);

    [DllImport("msvcr80.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void bot(string message);

    [DllImport("msvcr80.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void bou();

    [DllImport("msvcr80.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void bov([MarshalAs(UnmanagedType.IUnknown)] System.Exception m, [MarshalAs(UnmanagedType.IUnknown)] System.Exception p);

    [DllImport("msvcr80.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void bow(System.EventHandler eh);

    [DllImport("msvcr80.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void _cexit();

    [DllImport("msvcr80.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern int __FrameUnwindFilter([In] _EXCEPTION_POINTERS* pExPtrs);

    [DllImport("msvcr80.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void terminate();

    /// <summary>
    /// _initatexit_m and _initatexit_app_domain store the result of this call instead of the raw
    /// block address. The stored value has to be passed through _decode_pointer before it is
    /// dereferenced.
    /// </summary>
    [DllImport("kernel32.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern void* _encode_pointer(void* ptr);

    [DllImport("msvcr80.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern void* _decode_pointer(void* ptr);

    [DllImport("msvcr80.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern void* _encoded_null();

    /// <summary>
    /// Returns the pointer it receives without touching the object.
    /// </summary>
    internal static unsafe CASPIWrapper* ReturnCASPIWrapper(CASPIWrapper* i) => i;

    internal static unsafe void ResetCASPIWrapper(CASPIWrapper* i) {}

    internal static int GetNp() => np;

    /// <summary>
    /// Reads the 32-bit int at byte offset 52 of the item. UpdateItemTotalTime writes the same
    /// slot, and CopyItemData copies it first among the scalar fields.
    /// </summary>
    internal static unsafe int GetItemField52(CSoundEngineItem* i)
        => *(int*)((nint)i + 52);

    /// <summary>
    /// Offset 112 holds the auto-volume flag as an int. SetMp3AutoVolumeAdjust writes the same
    /// offset on a CMp3Engine, and the Copy helpers carry it across.
    /// </summary>
    internal static unsafe void SetItemAutoVolumeAdjust(
        CSoundEngineItem* i,
        int bAutoVolumeAdjust)
        => *(int*)((nint)i + 112) = bAutoVolumeAdjust;

    internal static unsafe int GetItemAutoVolumeAdjust(CSoundEngineItem* i)
        => *(int*)((nint)i + 112);

    /// <summary>
    /// The double at offset 120 goes with the flag at 112. SetItemAutoVolumeValue writes it, and
    /// the Copy helpers copy both.
    /// </summary>
    internal static unsafe double GetItemAutoVolumeValue(CSoundEngineItem* i)
        => *(double*)((nint)i + 120);

    internal static unsafe CSoundEngineItem* CopySoundEngineItem(CSoundEngineItem* i,
        CSoundEngineItem* p)
    {
        // CopyItemData first copies the shared fields from offset 4 through 88. The following
        // stores copy this type's own fields, each with its width: ints at 92 and 112, doubles at
        // 96, 104 and 120. The method returns i so a call can be used like an assignment.
        CopyItemData((CSoundEngineItemData*)i, (CSoundEngineItemData*)p);
        *(int*)((nint)i + 92) = *(int*)((nint)p + 92);
        *(double*)((nint)i + 96) = *(double*)((nint)p + 96);
        *(double*)((nint)i + 104) = *(double*)((nint)p + 104);
        *(int*)((nint)i + 112) = *(int*)((nint)p + 112);
        *(double*)((nint)i + 120) = *(double*)((nint)p + 120);
        return i;
    }

    internal static unsafe void ResetSoundEngineItem(CSoundEngineItem* i) =>
        apu(i, 0);

    /// <summary>
    /// Runs the type's cleanup call first and frees the memory only when bit 0 of p is set. With p
    /// = 1 the object is cleaned up and freed; with p = 0 it is only cleaned up and the caller
    /// keeps the storage. The returned address is the same in both cases, so it must not be
    /// dereferenced after p = 1. The other Destroy helpers below follow this rule, each with its
    /// own cleanup call.
    /// </summary>
    internal static unsafe void* DestroySoundEngineItem(CSoundEngineItem* i, uint p)
    {
        bbn(i);
        if ((p & 1u) != 0u) delete((void*)i);
        return (void*)i;
    }

    /// <summary>
    /// Returns the pointer stored at offset 28 of the engine without checking it, so an empty slot
    /// comes back as null.
    /// </summary>
    internal static unsafe CSoundEngineItem* GetSoundEngineItems(CSoundEngine* i)
        => *(CSoundEngineItem**)((nint)i + 28);

    internal static unsafe void* DestroyCDAudio(CCDAudio* i, uint p)
    {
        aqd(i);
        if ((p & 1u) != 0u) delete((void*)i);
        return (void*)i;
    }

    internal static unsafe void* DestroyCDExtra(CCDExtra* i, uint p)
    {
        aqf(i);
        if ((p & 1u) != 0u) delete((void*)i);
        return (void*)i;
    }

    internal static unsafe int GetCDAudioField52(CCDAudio* i)
        => *(int*)((nint)i + 52);

    internal static unsafe int GetCDAudioField56(CCDAudio* i)
        => *(int*)((nint)i + 56);

    /// <summary>
    /// The CCDExtra and CCDText objects are reached through pointers stored at offsets 60 and 64.
    /// The CVirtualCD counterparts return null instead.
    /// </summary>
    internal static unsafe CCDExtra* GetCDExtra(CCDAudio* i)
        => *(CCDExtra**)((nint)i + 60);

    internal static unsafe CCDText* GetCDText(CCDAudio* i)
        => *(CCDText**)((nint)i + 64);

    /// <summary>
    /// This method and the ReturnZero, ReturnTrue and Wait members after it return fixed values and
    /// never read i, so any pointer, including null, gives the same result.
    /// </summary>
    internal static unsafe int ReturnZeroCDAudio(CCDAudio* i)
        => 0;

    internal static unsafe int GetCDAudioField76(CCDAudio* i)
        => *(int*)((nint)i + 76);

    internal static unsafe int ReturnZeroCDAudio2(CCDAudio* i) => 0;

    internal static unsafe int ReturnZeroCDAudio3(CCDAudio* i) => 0;

    internal static unsafe int ReturnZeroCDAudio4(CCDAudio* i) => 0;

    internal static unsafe int ReturnTrueCDAudio(CCDAudio* i) => 1;

    internal static unsafe int WaitCDAudio(CCDAudio* i, int bWait) => 1;

    internal static unsafe int WaitCDAudioStop(CCDAudio* i, int bWait) => 1;

    /// <summary>
    /// Bit 0 of the int at offset 24 of the archive chooses the direction; it is the same bit
    /// IsArchiveLoading inverts. When the bit is clear, the element count at offset 8 goes to bld.
    /// When it is set, blc returns a count that is passed to arf along with -1. The element pointer
    /// at offset 4 and the count at offset 8 are read only after that step, so the bulk transfer
    /// sees the values arf leaves behind.
    /// </summary>
    internal static unsafe void SerializeIndexedArray(en* i, CArchive* p)
    {
        if ((*(int*)((nint)p + 24) & 1) == 0) {
            bld(p, (uint)(*(int*)((nint)i + 8)));
        } else {
            uint s = blc(p);
            arf(i, (int)s, -1);
        }
        SerializeShortArray(p, *(short**)((nint)i + 4), *(int*)((nint)i + 8));
    }

    /// <summary>
    /// Moves nCount 16-bit values between the archive and pElements in chunks. A null pointer with
    /// a nonzero count raises AfxThrowInvalidArgException, while nCount = 0 transfers nothing
    /// whatever the pointer is. A negative nCount becomes a huge unsigned count after the cast.
    /// </summary>
    internal static unsafe void SerializeShortArray(CArchive* ar,
        short* pElements, int nCount)
    {
        if (nCount != 0 && pElements == null) {
            AfxThrowInvalidArgException();
        }
        uint remaining = (uint)nCount;
        byte* position = (byte*)pElements;
        if ((*(int*)((nint)ar + 24) & 1) == 0) {
            while (remaining > 0u) {
                // Each chunk is capped at 1073741823 elements so that chunk * 2, at most
                // 2147483646 bytes, fits the uint byte count. For example, nCount = 5 moves a
                // single chunk of 10 bytes.
                uint chunk = remaining < 1073741823u ? remaining : 1073741823u;
                bla(ar, position, chunk * 2u);
                remaining -= chunk;
                position += chunk * 2u;
            }
        } else {
            while (remaining > 0u) {
                uint chunk = remaining < 1073741823u ? remaining : 1073741823u;
                uint byteCount = chunk * 2u;
                // On this branch a short transfer is an error. If bkz reports fewer bytes than
                // byteCount, AfxThrowArchiveException(3) is raised and the loop stops, and chunks
                // already transferred stay in place.
                if (bkz(ar, position, byteCount) != byteCount) {
                    AfxThrowArchiveException(3, null);
                    return;
                }
                remaining -= chunk;
                position += byteCount;
            }
        }
    }

    /// <summary>
    /// Empty body: the object and the dump context are left untouched.
    /// </summary>
    internal static unsafe void DumpObject(CObject* i, CDumpContext* dc) {}

    internal static unsafe void AssertValidObject(CObject* i) {}

    /// <summary>
    /// Raises an archive exception with cause 3 whenever bkz returns a byte count other than
    /// nCount. When the counts match, the method returns nothing.
    /// </summary>
    internal static unsafe void ReadArchiveBytes(CArchive* i, void* lpBuf, uint nCount)
    {
        if (bkz(i, lpBuf, nCount) != nCount) {
            AfxThrowArchiveException(3, null);
        }
    }

    /// <summary>
    /// The memcpy_s result goes through AfxCrtErrorCheck, so a failed copy becomes an MFC exception
    /// instead of a return code the caller could overlook.
    /// </summary>
    internal static unsafe void CopyMemorySafe(
        void* _S1, uint _S1max,
        void* _S2, uint _N)
        => AfxCrtErrorCheck(memcpy_s(_S1, _S1max, _S2, _N));

    /// <summary>
    /// Returns _Where unchanged and ignores the size, so an object constructed at this address uses
    /// storage the caller supplies and nothing is allocated.
    /// </summary>
    internal static unsafe void* PlacementNew(uint __unnamed000, void* _Where)
        => _Where;

    /// <summary>
    /// Inverts bit 0 of the flags at offset 24 and ignores the higher bits. Flags 0 give 1, flags 1
    /// give 0, and flags 3 also give 0.
    /// </summary>
    internal static unsafe int IsArchiveLoading(CArchive* i)
        => ~(*(int*)((nint)i + 24)) & 1;

    internal static unsafe void ResetObject(CObject* i) {}

    /// <summary>
    /// Reads the application object pointer from offset 4 of the module state. ConstructWaitCursor
    /// reads the same slot.
    /// </summary>
    internal static unsafe CWinApp* AfxGetApp()
        => *(CWinApp**)((nint)AfxGetModuleState() + 4);

    /// <summary>
    /// Turns a CRT error code into MFC behavior. Codes 0 and 80 are returned as they are, 12 calls
    /// AfxThrowMemoryException, and every other code reaches AfxThrowInvalidArgException. The break
    /// after case 12 leads to that same call, which is reached only if the memory throw returns.
    /// </summary>
    internal static int AfxCrtErrorCheck(int error)
    {
        switch (error) {
        case 0:
        case 80:
            return error;
        case 12:
            AfxThrowMemoryException();
            break;
        }
        AfxThrowInvalidArgException();
        return 0;
    }

    internal static unsafe void* DestroyAnalogEngine(CCDAudioAnalogEngine* i, uint p)
    {
        asb(i);
        if ((p & 1u) != 0u) delete((void*)i);
        return (void*)i;
    }

    internal static unsafe int ReturnOneItem(CCDAudioItem* i) => 1;

    /// <summary>
    /// Performs the same field copy as CopySoundEngineItem, so the two types share the same layout
    /// from offset 4 through 120 as far as copying is concerned.
    /// </summary>
    internal static unsafe CCDAudioItem* CopyCDAudioItem(CCDAudioItem* i, CCDAudioItem* p)
    {
        CopyItemData((CSoundEngineItemData*)i, (CSoundEngineItemData*)p);
        *(int*)((nint)i + 92) = *(int*)((nint)p + 92);
        *(double*)((nint)i + 96) = *(double*)((nint)p + 96);
        *(double*)((nint)i + 104) = *(double*)((nint)p + 104);
        *(int*)((nint)i + 112) = *(int*)((nint)p + 112);
        *(double*)((nint)i + 120) = *(double*)((nint)p + 120);
        return i;
    }

    internal static unsafe void* DestroyCDAudioItem(CCDAudioItem* i, uint p)
    {
        aun(i);
        if ((p & 1u) != 0u) delete((void*)i);
        return (void*)i;
    }

    /// <summary>
    /// Treats the list object itself as a string handle and initializes it through the one-argument
    /// ble. ResetDeviceList releases it through blo.
    /// </summary>
    internal static unsafe CDeviceList* ConstructDeviceList(CDeviceList* i) { ble((NativeHandle*)i); return i; }

    internal static unsafe void ResetDeviceList(CDeviceList* i) => blo((NativeHandle*)i);

    /// <summary>
    /// Any nonzero id at offset 84 gives 1. SendAnalogMciCommand uses the same slot as the MCI
    /// device id.
    /// </summary>
    internal static unsafe int IsAnalogEnginePlaying(CCDAudioAnalogEngine* i)
        => *(int*)((nint)i + 84) == 0 ? 0 : 1;

    /// <summary>
    /// Passes the window handle stored at offset 32 of pWndCallback to asg, or 0 when no callback
    /// window is given. Start and end times above 2147483647 ms turn negative after the int casts.
    /// </summary>
    internal static unsafe int PlayAnalogRange(CCDAudioAnalogEngine* i, uint dwMSStart, uint dwMSEnd,
        int bOverlap, CWnd* pWndCallback) => pWndCallback == null
        ? asg(i, (int)dwMSStart, (int)dwMSEnd, 0)
        : asg(i, (int)dwMSStart, (int)dwMSEnd, *(int*)((nint)pWndCallback + 32));

    internal static unsafe int SeekAnalogEngine(CCDAudioAnalogEngine* i,
        uint dwPosition) => 0;

    internal static unsafe uint GetAnalogEngineLength(CCDAudioAnalogEngine* i)
        => (uint)asq(i, 2u);

    /// <summary>
    /// Uses the int at offset 84 as the MCI device id. Because p is unsigned, p &lt;= 0 only means
    /// p == 0. With no device, every message except 2051 returns 0 without calling MCI, while 2051
    /// is still sent with device id 0.
    /// </summary>
    internal static unsafe uint SendAnalogMciCommand(CCDAudioAnalogEngine* i, uint wMessage,
        uint dwParam1, uint dwParam2)
    {
        uint p = (uint)(*(int*)((nint)i + 84));
        if (p <= 0 && wMessage != 2051)
            return 0;
        return mciSendCommandW(p, wMessage, dwParam1, dwParam2);
    }

    /// <summary>
    /// Reports open only when asq with item 4 returns exactly 526. Any other result, including an
    /// error code, gives 0.
    /// </summary>
    internal static unsafe int IsAnalogEngineOpen(CCDAudioAnalogEngine* i)
        => asq(i, 4u) == 526 ? 1 : 0;

    /// <summary>
    /// bWait picks the flag value passed to asm: 0 gives 256 and nonzero gives 258. The method
    /// returns 1 whatever asm did.
    /// </summary>
    internal static unsafe int PauseAnalogEngine(CCDAudioAnalogEngine* i, int bWait)
    {
        if (bWait == 0) {
            asm(i, 256u, 0u);
        } else {
            asm(i, 258u, 0u);
        }
        return 1;
    }

    /// <summary>
    /// Same pattern as PauseAnalogEngine with flag values 512 and 514. The result is always 1.
    /// </summary>
    internal static unsafe int ResumeAnalogEngine(CCDAudioAnalogEngine* i, int bWait)
    {
        if (bWait == 0) {
            asm(i, 512u, 0u);
        } else {
            asm(i, 514u, 0u);
        }
        return 1;
    }

    internal static unsafe int GetAnalogEngineTrackCount(CCDAudioAnalogEngine* i)
        => asq(i, 5u);

    /// <summary>
    /// Reports audio when asr returns a positive value. A result of 0 or any negative value gives
    /// 0.
    /// </summary>
    internal static unsafe int HasAnalogEngineAudio(CCDAudioAnalogEngine* i)
        => asr(i, 256u, 7u) <= 0 ? 0 : 1;

    /// <summary>
    /// Asks asq for the track count, then checks tracks 1 through x because the query uses y + 1.
    /// Any track whose asp result is 1088 clears z. The loop does not stop early, so every track is
    /// queried. For example, x = 3 with track 2 returning 1088 gives 0, and x = 0 gives 1.
    /// </summary>
    internal static unsafe int AllTracksAudio(CCDAudioAnalogEngine* i)
    {
        int x = asq(i, 3u);
        int z = 1;
        for (int y = 0; y < x; y++) {
            if (asp(i, 272u, 16385u, (uint)(y + 1)) == 1088)
                z = 0;
        }
        return z;
    }

    internal static unsafe int GetAnalogEngineField76(CCDAudioAnalogEngine* i)
        => *(int*)((nint)i + 76);

    /// <summary>
    /// Compares str1 with the character buffer blj exposes from str2 and gives true only when bls
    /// returns 0.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool StringsEqual(NativeHandle* str1, NativeHandle* str2)
        => bls(str1, blj((ek*)str2)) == 0 ? true : false;

    /// <summary>
    /// Gives the opposite of StringsEqual for the same arguments: true when bls returns any nonzero
    /// value.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool StringsEqualOrdinal(NativeHandle* str1, NativeHandle* str2)
        => bls(str1, blj((ek*)str2)) == 0 ? false : true;

    internal static unsafe void RemoveAllElements(el* i) => ati(i, 0, -1);

    /// <summary>
    /// Passes the application object, read from offset 4 of the module state, to blu. The cursor
    /// object i itself is not written.
    /// </summary>
    internal static unsafe CWaitCursor* ConstructWaitCursor(CWaitCursor* i)
    {
        blu(*(CCmdTarget**)((nint)AfxGetModuleState() + 4));
        return i;
    }

    internal static unsafe void* DestroyDigitalEngine(CCDAudioDigitalEngine* i, uint p)
    {
        atq(i);
        if ((p & 1u) != 0u) delete((void*)i);
        return (void*)i;
    }

    /// <summary>
    /// Passes the sound stored at offset 88 to bmn, then zeroes that slot, the int at 44 and the
    /// byte at 96. IsDigitalEngineOpen, IsDigitalEngineStopped and ToggleDigitalPause read exactly
    /// those fields, so afterwards the engine reads as closed, stopped and not paused.
    /// </summary>
    internal static unsafe int CloseDigitalEngine(CCDAudioDigitalEngine* i)
    {
        bmn(*(FMOD.Sound**)((nint)i + 88));
        *(int*)((nint)i + 88) = 0;
        *(int*)((nint)i + 44) = 0;
        *(sbyte*)((nint)i + 96) = 0;
        return 1;
    }

    internal static unsafe int PlayDigitalRange(CCDAudioDigitalEngine* i,
        int lFrom, int lTo, HWND__* hwndNotify) => 1;

    /// <summary>
    /// The new state comes from the byte at offset 96. When it is 0, bmj gets true and the byte
    /// becomes 1; otherwise bmj gets false and the byte returns to 0. Two calls in a row therefore
    /// restore the starting state.
    /// </summary>
    internal static unsafe int ToggleDigitalPause(CCDAudioDigitalEngine* i, int bPause)
    {
        if (*(byte*)((nint)i + 96) == 0) {
            bmj(*(FMOD.Channel**)((nint)i + 92), true);
            *(sbyte*)((nint)i + 96) = 1;
        } else {
            bmj(*(FMOD.Channel**)((nint)i + 92), false);
            *(sbyte*)((nint)i + 96) = 0;
        }
        return 1;
    }

    internal static unsafe int IsDigitalEngineOpen(CCDAudioDigitalEngine* i)
        => *(int*)((nint)i + 88) == 0 ? 0 : 1;

    internal static unsafe int IsDigitalEngineStopped(CCDAudioDigitalEngine* i)
        => *(int*)((nint)i + 44) == 0 ? 1 : 0;

    internal static unsafe int PauseDigitalEngine(CCDAudioDigitalEngine* i, int bWait)
        => 0;

    internal static unsafe int ResumeDigitalEngine(CCDAudioDigitalEngine* i, int bWait)
        => 0;

    internal static unsafe int ReturnOneDigital(CCDAudioDigitalEngine* i) => 1;

    internal static unsafe int ReturnZeroDigital(CCDAudioDigitalEngine* i)
        => 0;

    /// <summary>
    /// Returns FMOD_OK for every callback type and does not read the channel or the command data.
    /// </summary>
    internal static unsafe FMOD_RESULT DigitalChannelCallback(
        FMOD_CHANNEL* channel,
        FMOD_CHANNEL_CALLBACKTYPE type,
        void* commanddata1, void* commanddata2)
        => FMOD_RESULT.FMOD_OK;

    internal static uint GetThreeValue() => 3u;

    internal static unsafe int ReturnZeroItem(CCDAudioItem* i) => 0;

    internal static unsafe int ReturnZeroItem2(CCDAudioItem* i) => 0;

    internal static unsafe int ReturnZeroItem3(CCDAudioItem* i) => 0;

    internal static unsafe int PlayCDAudioItemRange(CCDAudioItem* i,
        uint dwMSStart, uint dwMSEnd) => 0;

    internal static unsafe int PauseCDAudioItem(CCDAudioItem* i, int bPause) => 0;

    internal static unsafe int StopCDAudioItem(CCDAudioItem* i) => 0;

    internal static unsafe int SeekCDAudioItem(CCDAudioItem* i, uint dwPosition) => 0;

    internal static unsafe int ReturnZeroItem4(CCDAudioItem* i) => 0;

    internal static unsafe uint GetCDAudioItemPosition(CCDAudioItem* i) => 0;

    internal static unsafe int ReturnZeroItem5(CCDAudioItem* i) => 0;

    internal static unsafe int SetCDAudioItemSpeed(CCDAudioItem* i, double dblSpeed) => 1;

    internal static unsafe int SetCDAudioItemVolume(CCDAudioItem* i, double dblVolume) => 1;

    internal static unsafe CObject* CastToObject(CObject* i) => i;

    /// <summary>
    /// Accepts only indices 0 through count - 1, with the count at offset 8, and returns the data
    /// pointer at offset 4 plus nIndex * 4. With the data at 0x1000, index 2 gives 0x1008. An index
    /// out of range calls AfxThrowInvalidArgException, and null is returned only if that call
    /// returns.
    /// </summary>
    internal static unsafe NativeHandle* GetStringAtPointer(CStringArray* i, int nIndex)
    {
        if (nIndex >= 0 && nIndex < *(int*)((nint)i + 8)) {
            return (NativeHandle*)((nIndex * 4) + *(int*)((nint)i + 4));
        }
        AfxThrowInvalidArgException();
        return null;
    }

    /// <summary>
    /// Uses the same bounds rule and address arithmetic as GetStringAtPointer.
    /// </summary>
    internal static unsafe NativeHandle* GetStringAtPointerChecked(CStringArray* i, int nIndex)
    {
        if (nIndex >= 0 && nIndex < *(int*)((nint)i + 8)) {
            return (NativeHandle*)((nIndex * 4) + *(int*)((nint)i + 4));
        }
        AfxThrowInvalidArgException();
        return null;
    }

    /// <summary>
    /// Returns the element count at offset 8, the same value GetStringArrayCount returns and the
    /// index checks compare against.
    /// </summary>
    internal static unsafe int GetStringArraySize(CStringArray* i)
        => *(int*)((nint)i + 8);

    internal static unsafe void* DestroyCDText(CCDText* i, uint p)
    {
        avl(i);
        if ((p & 1u) != 0u) delete((void*)i);
        return (void*)i;
    }

    internal static unsafe int ReturnOneCDText(CCDText* i) => 1;

    internal static unsafe int ReturnOneCDText2(CCDText* i) => 1;

    internal static unsafe int GetStringArrayCount(CStringArray* i)
        => *(int*)((nint)i + 8);

    /// <summary>
    /// Passes start 0 and count -1 to bmx.
    /// </summary>
    internal static unsafe void RemoveAllStrings(CStringArray* i)
        => bmx(i, 0, -1);

    /// <summary>
    /// Passes template id 19000 to the uint overload of awu below, which turns the id into the
    /// pointer form that the char* import expects.
    /// </summary>
    internal static unsafe int DoLoadSoundFilesModal(CLoadSoundFilesDlg* i, CWnd* pParentWnd)
        => awu((CDialog*)i, 19000u, pParentWnd);

    internal static unsafe void ResetLoadSoundFilesDlg(CLoadSoundFilesDlg* i)
        => awg(i, 0);

    internal static unsafe void* DestroyLoadSoundFilesDlg(CLoadSoundFilesDlg* i, uint p)
    {
        awc(i);
        if ((p & 1u) != 0u) delete((void*)i);
        return (void*)i;
    }

    /// <summary>
    /// Binds control 19101 to the control object embedded at offset 116 and control 19100 to the
    /// one at offset 200. It then exchanges the text of control 19101 with the string at offset
    /// 284.
    /// </summary>
    internal static unsafe void DoLoadSoundFilesDataExchange(CLoadSoundFilesDlg* i, CDataExchange* pDX)
    {
        DDX_Control(pDX, 19101, (CWnd*)((nint)i + 116));
        DDX_Control(pDX, 19100, (CWnd*)((nint)i + 200));
        DDX_Text(pDX, 19101, (NativeHandle*)((nint)i + 284));
    }

    internal static unsafe AFX_MSGMAP* GetLoadSoundFilesMessageMap(CLoadSoundFilesDlg* i)
        => awj();

    /// <summary>
    /// Sets the int at offset 288 to 1 before bmz runs, so bmz already sees the flag as set.
    /// </summary>
    internal static unsafe void InitLoadSoundFilesDlg(CLoadSoundFilesDlg* i)
    {
        *(int*)((nint)i + 288) = 1;
        bmz((CDialog*)i);
    }

    internal static unsafe void SerializeObject(CObject* i, CArchive* ar) {}

    internal static unsafe void DoWindowDataExchange(CWnd* i, CDataExchange* pDX) {}

    /// <summary>
    /// Reads the HWND at offset 32 and disables input to that window. EnableWindowInput re-enables
    /// it through the same handle.
    /// </summary>
    internal static unsafe void DisableWindowInput(CWnd* i)
        => EnableWindow(*(HWND__**)((nint)i + 32), 0);

    internal static unsafe void EnableWindowInput(CWnd* i)
        => EnableWindow(*(HWND__**)((nint)i + 32), 1);

    internal static unsafe void DeleteMemory(void* p) => delete(p);

    /// <summary>
    /// Truncates nIDTemplate to 16 bits and passes it as a char*, the integer-resource form that
    /// Win32 accepts in place of a template name. Ids above 65535 lose their high bits, so 70000
    /// becomes 4464.
    /// </summary>
    internal static unsafe int awu(CDialog* i, uint nIDTemplate, CWnd* pParentWnd)
        => awu(i, (char*)(ushort)nIDTemplate, pParentWnd);

    internal static unsafe void* DestroyMp3Engine(CMp3Engine* i, uint p)
    {
        axb(i);
        if ((p & 1u) != 0u) delete((void*)i);
        return (void*)i;
    }

    /// <summary>
    /// The CMp3Player pointer at offset 128 may be null, in which case 0 is returned and nothing
    /// changes. Otherwise the result of SetPlayerSpeed is passed back. SetMp3Volume follows the
    /// same pattern.
    /// </summary>
    internal static unsafe int SetMp3Speed(CMp3Engine* i, double dblSpeed)
    {
        CMp3Player* p = *(CMp3Player**)((nint)i + 128);
        if (p == null) return 0;
        return SetPlayerSpeed(p, dblSpeed);
    }

    internal static unsafe int SetMp3Volume(CMp3Engine* i, double dblVolume)
    {
        CMp3Player* p = *(CMp3Player**)((nint)i + 128);
        if (p == null) return 0;
        return SetPlayerVolume(p, dblVolume);
    }

    /// <summary>
    /// The flag at offset 112 is stored only when a player exists, after SetPlayerAutoVolumeAdjust
    /// has run. Without a player the call changes nothing.
    /// </summary>
    internal static unsafe void SetMp3AutoVolumeAdjust(CMp3Engine* i, int bAutoVolumeAdjust)
    {
        CMp3Player* p = *(CMp3Player**)((nint)i + 128);
        if (p != null) {
            SetPlayerAutoVolumeAdjust(p, bAutoVolumeAdjust);
            *(int*)((nint)i + 112) = bAutoVolumeAdjust;
        }
    }

    /// <summary>
    /// Same result rule as the string-handle overload above, for a raw wide-character pointer: true
    /// when bls returns nonzero.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool StringsEqualOrdinal(NativeHandle* str1, char* psz2)
        => bls(str1, psz2) == 0 ? false : true;

    internal static unsafe IAtlStringMgr* GetStringManager()
        => AfxGetStringManager();

    /// <summary>
    /// Passes the channel at offset 20 to bmh before the sound at offset 16 goes to bmn. Each is
    /// checked for null and its slot zeroed once handled, so a second call does nothing and still
    /// returns true.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ClosePlayerHandles(CMp3Player* i)
    {
        FMOD.Channel* j = *(FMOD.Channel**)((nint)i + 20);
        if (j != null) {
            bmh(j);
            *(int*)((nint)i + 20) = 0;
        }
        FMOD.Sound* p = *(FMOD.Sound**)((nint)i + 16);
        if (p != null) {
            bmn(p);
            *(int*)((nint)i + 16) = 0;
        }
        return true;
    }

    /// <summary>
    /// Unlike ClosePlayerHandles, this passes both slots to bmh and bmn without null checks. It
    /// then clears the byte at 24 that PauseMp3Player writes and sets the byte at 8 to 1, the value
    /// IsMp3PlayerStopped reads.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ResetMp3Player(CMp3Player* i)
    {
        bmh(*(FMOD.Channel**)((nint)i + 20));
        *(int*)((nint)i + 20) = 0;
        bmn(*(FMOD.Sound**)((nint)i + 16));
        *(int*)((nint)i + 16) = 0;
        *(sbyte*)((nint)i + 24) = 0;
        *(sbyte*)((nint)i + 8) = 1;
        return true;
    }

    /// <summary>
    /// Sends bPause to bmj for the channel at offset 20 and stores it at offset 24, the same byte
    /// ResetMp3Player clears. The method always returns true.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool PauseMp3Player(CMp3Player* i,
        [MarshalAs(UnmanagedType.U1)] bool bPause)
    {
        bmj(*(FMOD.Channel**)((nint)i + 20), bPause);
        *(bool*)((nint)i + 24) = bPause;
        return true;
    }

    /// <summary>
    /// Sends dwPosition to bmg with position type 1 and discards the FMOD result, so the method
    /// returns true even if the seek fails.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool SeekMp3Player(CMp3Player* i, uint dwPosition)
    {
        bmg(*(FMOD.Channel**)((nint)i + 20), dwPosition, 1u);
        return true;
    }

    /// <summary>
    /// Reads as stopped when the flag at offset 8 is set, as the reset leaves it.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsMp3PlayerStopped(CMp3Player* i)
        => *(byte*)((nint)i + 8) == 0 ? false : true;

    /// <summary>
    /// Narrows the double to float for bnp, so values beyond float precision are rounded. The FMOD
    /// result is dropped and 1 is returned.
    /// </summary>
    internal static unsafe int SetPlayerSpeed(CMp3Player* i, double dblSpeed)
    {
        bnp(*(FMOD.Channel**)((nint)i + 20), (float)dblSpeed);
        return 1;
    }

    internal static unsafe int SetPlayerVolume(CMp3Player* i, double dblVolume)
        => 1;

    internal static unsafe int SetPlayerAutoVolumeAdjust(CMp3Player* i, int bAutoVolumeAdjust)
        => 1;

    internal static unsafe void* DestroySoundEngine(CSoundEngine* i, uint p)
    {
        ayv(i);
        if ((p & 1u) != 0u) delete((void*)i);
        return (void*)i;
    }

    internal static unsafe int OpenSoundEngineDevice(CSoundEngine* i, NativeHandle* sDeviceName)
        => 0;

    internal static unsafe int ReturnZeroEngine(CSoundEngine* i)
        => 0;

    internal static unsafe int SeekSoundEngine(CSoundEngine* i, uint dwPosition)
        => 0;

    internal static unsafe uint GetSoundEngineField36(CSoundEngine* i)
        => (uint)(*(int*)((nint)i + 36));

    internal static unsafe int GetSoundEngineField40(CSoundEngine* i)
        => *(int*)((nint)i + 40);

    /// <summary>
    /// Stores the device index at offset 4 and always returns 1. The value is not range-checked.
    /// </summary>
    internal static unsafe int SetOutputDevice(CSoundEngine* i, int iOutputDevice)
    {
        *(int*)((nint)i + 4) = iOutputDevice;
        return 1;
    }

    internal static unsafe int ReturnZeroSoundEngine(CSoundEngine* i)
        => 0;

    internal static unsafe int GetSoundEngineField16(CSoundEngine* i)
        => *(int*)((nint)i + 16);

    /// <summary>
    /// When the removed index lies below the value at offset 40, that value is lowered by one, the
    /// same shift the elements above iIndex undergo. The single element is then removed from the
    /// array embedded at offset 8, and azr runs last, after both updates.
    /// </summary>
    internal static unsafe int RemoveSoundEngineItem(CSoundEngine* i,
        int iIndex)
    {
        int p = *(int*)((nint)i + 40);
        if (iIndex < p) {
            *(int*)((nint)i + 40) = p - 1;
        }
        RemoveElements((el*)((nint)i + 8), iIndex, 1);
        azr(i);
        return 1;
    }

    internal static unsafe int GetMp3FileInfo(NativeHandle* sFilename,
        CSoundEngineItemData* MP3Info)
        => axs(sFilename, MP3Info);

    internal static unsafe int ReturnZeroEngineState(CSoundEngine* i)
        => 0;

    /// <summary>
    /// Copies the name into the string handle at offset 48 through blk. SetVirtualCDDeviceName
    /// writes the same offset, and GetVirtualCDDeviceId reads it.
    /// </summary>
    internal static unsafe void SetEngineDeviceName(CSoundEngine* i, NativeHandle* sDeviceName)
        => blk((NativeHandle*)((nint)i + 48), sDeviceName);

    /// <summary>
    /// Does nothing unless ado is set. Otherwise it passes adm to bnu when adm is non-null, clears
    /// it and clears ado, so a second call returns true at once.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReleaseStringManager()
    {
        if (!ado) return true;
        if (adm != null) {
            bnu(adm);
            adm = null;
        }
        ado = false;
        return true;
    }

    internal static unsafe int SetEngineSpeed(CSoundEngine* i, double dblSpeed)
        => 1;

    /// <summary>
    /// Orders by the sign of bls: true for a negative result. StringGreaterThan below is true for a
    /// positive one, and equal strings give false from both.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool StringLessThan(NativeHandle* str1, NativeHandle* str2)
        => bls(str1, blj((ek*)str2)) < 0 ? true : false;

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool StringGreaterThan(NativeHandle* str1, NativeHandle* str2)
        => bls(str1, blj((ek*)str2)) > 0 ? true : false;

    /// <summary>
    /// The element count is at offset 8 and the buffer pointer at offset 4. GetElementPointer,
    /// RemoveElements and SerializeElementArray use the same layout.
    /// </summary>
    internal static unsafe int GetElementCount(el* i)
        => *(int*)((nint)i + 8);

    internal static unsafe int GetElementCountAlt(el* i)
        => *(int*)((nint)i + 8);

    /// <summary>
    /// Passes the current count as the insertion index to ath and returns that index. An array
    /// holding 3 elements inserts at 3 and returns 3.
    /// </summary>
    internal static unsafe int AppendElement(el* i,
        CSoundEngineItem** newElement)
    {
        int p = *(int*)((nint)i + 8);
        ath(i, p, newElement);
        return p;
    }

    /// <summary>
    /// Same range check and 4-byte stride as GetStringAtPointer. The result is the address of the
    /// slot holding the item pointer, not the item itself.
    /// </summary>
    internal static unsafe CSoundEngineItem** GetElementPointer(el* i, int nIndex)
    {
        if (nIndex >= 0 && nIndex < *(int*)((nint)i + 8)) {
            return (CSoundEngineItem**)((nIndex * 4) + *(int*)((nint)i + 4));
        }
        AfxThrowInvalidArgException();
        return null;
    }

    /// <summary>
    /// Validates the range, moves the tail down over the removed slots and lowers the count at
    /// offset 8. For example, with 5 elements, nIndex 1 and nCount 2: p = 3, x = 2, and 8 bytes
    /// move from slot 3 to slot 1, leaving a count of 3. Negative arguments or a range past the end
    /// raise AfxThrowInvalidArgException.
    /// </summary>
    internal static unsafe void RemoveElements(el* i, int nIndex, int nCount)
    {
        int p = nIndex + nCount;
        if (nIndex >= 0 && nCount >= 0) {
            int max = *(int*)((nint)i + 8);
            // The checks p >= nIndex and p >= nCount catch int overflow: nIndex = int.MaxValue
            // with nCount = 1 wraps p negative and is rejected.
            if (p <= max && p >= nIndex && p >= nCount) {
                int x = max - p;
                if (x != 0) {
                    uint n = (uint)(x * 4);
                    int z = *(int*)((nint)i + 4);
                    // memmove_s is used because the source and destination overlap whenever the
                    // tail shifts down by fewer slots than its length.
                    MoveMemorySafe((void*)(nIndex * 4 + z), n,
                        (void*)(p * 4 + z), n);
                }
                *(int*)((nint)i + 8) = *(int*)((nint)i + 8) - nCount;
                return;
            }
        }
        AfxThrowInvalidArgException();
    }

    /// <summary>
    /// Uses the same direction test and count handling as SerializeIndexedArray, calls ati instead
    /// of arf, and has SerializeItemArray move the 4-byte elements.
    /// </summary>
    internal static unsafe void SerializeElementArray(el* i, CArchive* p)
    {
        if ((*(int*)((nint)p + 24) & 1) == 0) {
            bld(p, (uint)(*(int*)((nint)i + 8)));
        } else {
            uint s = blc(p);
            ati(i, (int)s, -1);
        }
        SerializeItemArray(p, *(CSoundEngineItem***)((nint)i + 4), *(int*)((nint)i + 8));
    }

    internal static unsafe CSoundEngineItem** GetElementItemPointer(el* i, int nIndex)
    {
        if (nIndex >= 0 && nIndex < *(int*)((nint)i + 8)) {
            return (CSoundEngineItem**)((nIndex * 4) + *(int*)((nint)i + 4));
        }
        AfxThrowInvalidArgException();
        return null;
    }

    /// <summary>
    /// Follows the same null and empty rules as SerializeShortArray, moving 4-byte elements. Chunks
    /// are capped at 536870911 elements so chunk * 4, at most 2147483644 bytes, fits in a uint.
    /// </summary>
    internal static unsafe void SerializeItemArray(CArchive* ar,
        CSoundEngineItem** pElements, int nCount)
    {
        if (nCount != 0 && pElements == null) {
            AfxThrowInvalidArgException();
        }
        uint remaining = (uint)nCount;
        byte* position = (byte*)pElements;
        if ((*(int*)((nint)ar + 24) & 1) == 0) {
            while (remaining > 0u) {
                uint chunk = remaining < 536870911u ? remaining : 536870911u;
                bla(ar, position, chunk * 4u);
                remaining -= chunk;
                position += chunk * 4u;
            }
        } else {
            while (remaining > 0u) {
                uint chunk = remaining < 536870911u ? remaining : 536870911u;
                uint byteCount = chunk * 4u;
                if (bkz(ar, position, byteCount) != byteCount) {
                    AfxThrowArchiveException(3, null);
                    return;
                }
                remaining -= chunk;
                position += byteCount;
            }
        }
    }

    /// <summary>
    /// memmove_s handles overlapping ranges, and its result goes through AfxCrtErrorCheck so a
    /// failure becomes an exception.
    /// </summary>
    internal static unsafe void MoveMemorySafe(
        void* _S1, uint _S1max,
        void* _S2, uint _N)
        => AfxCrtErrorCheck(memmove_s(_S1, _S1max, _S2, _N));

    /// <summary>
    /// Only reinterprets the pointer type. The System pointer and the FMOD_SYSTEM pointer refer to
    /// the same object.
    /// </summary>
    internal static unsafe FMOD_RESULT CreateFmodSystem(FMOD.System** system)
        => FMOD_System_Create((FMOD_SYSTEM**)system);

    /// <summary>
    /// Sends message 0x0402 to the HWND at offset 32 with nPos in wParam. A negative nPos becomes a
    /// large unsigned value through the uint cast.
    /// </summary>
    internal static unsafe int SetProgressPosition(CProgressCtrl* i, int nPos)
        => SendMessageW(*(HWND__**)((nint)i + 32), 0x0402, (uint)nPos, 0);

    /// <summary>
    /// Packs both bounds into lParam: upper in the high 16 bits, lower in the low 16. For lower 0
    /// and upper 100, lParam = (100 &lt;&lt; 16) | 0 = 6553600. The ushort casts keep a negative
    /// lower bound from spilling sign bits into the upper half.
    /// </summary>
    internal static unsafe void SetProgressRange(CProgressCtrl* i, short nLower, short nUpper)
        => SendMessageW(*(HWND__**)((nint)i + 32), 0x0401, 0, ((ushort)nUpper << 16)
            | (ushort)nLower);

    internal static unsafe void* AllocateMemory(uint nSize) => @new(nSize);

    internal static unsafe long GetTime64(long* _Time)
        => _time64(_Time);

    internal static unsafe int SendMessage(HWND__* hWnd, uint Msg,
        uint wParam, int lParam)
        => SendMessageW(hWnd, Msg, wParam, lParam);

    /// <summary>
    /// The string pointer travels in lParam as a 32-bit int, which holds a full address only with
    /// 4-byte pointers. The return value is whatever the control replies.
    /// </summary>
    internal static unsafe int AddComboBoxString(CComboBox* i, char* lpszString)
        => SendMessageW(*(HWND__**)((nint)i + 32), 0x143, 0, (int)lpszString);

    /// <summary>
    /// Makes the same copy as CopySoundEngineItem up to offset 120, then copies five more ints at
    /// offsets 128 through 144.
    /// </summary>
    internal static unsafe CWMAEngine* CopyWmaEngine(CWMAEngine* i, CWMAEngine* p)
    {
        CopyItemData((CSoundEngineItemData*)i, (CSoundEngineItemData*)p);
        *(int*)((nint)i + 92) = *(int*)((nint)p + 92);
        *(double*)((nint)i + 96) = *(double*)((nint)p + 96);
        *(double*)((nint)i + 104) = *(double*)((nint)p + 104);
        *(int*)((nint)i + 112) = *(int*)((nint)p + 112);
        *(double*)((nint)i + 120) = *(double*)((nint)p + 120);
        *(int*)((nint)i + 128) = *(int*)((nint)p + 128);
        *(int*)((nint)i + 132) = *(int*)((nint)p + 132);
        *(int*)((nint)i + 136) = *(int*)((nint)p + 136);
        *(int*)((nint)i + 140) = *(int*)((nint)p + 140);
        *(int*)((nint)i + 144) = *(int*)((nint)p + 144);
        return i;
    }

    internal static unsafe void* DestroyWmaEngine(CWMAEngine* i, uint p)
    {
        bhb(i);
        if ((p & 1u) != 0u) delete((void*)i);
        return (void*)i;
    }

    internal static unsafe void SetItemAutoVolumeValue(CSoundEngineItem* i,
        double dblAutoVolumeAdjustValue)
        => *(double*)((nint)i + 120) = dblAutoVolumeAdjustValue;

    /// <summary>
    /// Plain int stores copy the scalar fields, while the handles at offsets 4, 8, 12, 16, 20, 32,
    /// 48 and 88 go through blk, so string members are assigned by the native routine instead of
    /// having their raw pointers duplicated. Returns i.
    /// </summary>
    internal static unsafe CSoundEngineItemData* CopyItemData(CSoundEngineItemData* i,
        CSoundEngineItemData* theOther)
    {
        *(int*)((nint)i + 52) = *(int*)((nint)theOther + 52);
        *(int*)((nint)i + 56) = *(int*)((nint)theOther + 56);
        *(int*)((nint)i + 60) = *(int*)((nint)theOther + 60);
        *(int*)((nint)i + 64) = *(int*)((nint)theOther + 64);
        blk((NativeHandle*)((nint)i + 4), (NativeHandle*)((nint)theOther + 4));
        blk((NativeHandle*)((nint)i + 8), (NativeHandle*)((nint)theOther + 8));
        blk((NativeHandle*)((nint)i + 12), (NativeHandle*)((nint)theOther + 12));
        blk((NativeHandle*)((nint)i + 16), (NativeHandle*)((nint)theOther + 16));
        *(int*)((nint)i + 68) = *(int*)((nint)theOther + 68);
        *(int*)((nint)i + 72) = *(int*)((nint)theOther + 72);
        *(int*)((nint)i + 76) = *(int*)((nint)theOther + 76);
        *(int*)((nint)i + 80) = *(int*)((nint)theOther + 80);
        *(int*)((nint)i + 84) = *(int*)((nint)theOther + 84);
        blk((NativeHandle*)((nint)i + 20), (NativeHandle*)((nint)theOther + 20));
        *(int*)((nint)i + 24) = *(int*)((nint)theOther + 24);
        *(int*)((nint)i + 28) = *(int*)((nint)theOther + 28);
        blk((NativeHandle*)((nint)i + 32), (NativeHandle*)((nint)theOther + 32));
        blk((NativeHandle*)((nint)i + 88), (NativeHandle*)((nint)theOther + 88));
        blk((NativeHandle*)((nint)i + 48), (NativeHandle*)((nint)theOther + 48));
        return i;
    }

    /// <summary>
    /// Does not test hr itself, and every path ends in an MFC throw, so callers check hr &lt; 0
    /// first, as AssignVariant and SetVariant do. The single value 0x8007000E becomes a memory
    /// exception; any other value goes to AfxThrowOleException, which is also reached if the memory
    /// throw returns.
    /// </summary>
    internal static void ThrowIfFailed(int hr)
    {
        if (hr == unchecked((int)0x8007000E)) AfxThrowMemoryException();
        AfxThrowOleException(hr);
    }

    /// <summary>
    /// A null source gives a null destination. Otherwise the source BSTR is duplicated byte for
    /// byte using its stored length. The new pointer is stored in i before the check, so when
    /// allocation fails i already holds null as the exception is raised.
    /// </summary>
    [SpecialName]
    internal static unsafe CComBSTR* AssignBstr(CComBSTR* i, CComBSTR* src)
    {
        char* s = *(char**)src;
        char* p;
        if (s == null) {
            p = null;
        } else {
            p = SysAllocStringByteLen((sbyte*)s, SysStringByteLen(s));
        }
        *(char**)i = p;
        if (s != null && p == null) {
            ThrowIfFailed(unchecked((int)0x8007000E));
        }
        return i;
    }

    /// <summary>
    /// Returns a fresh copy of the held BSTR and leaves the pointer in i unchanged. A null string
    /// gives null, and a failed allocation also gives null here without an exception.
    /// </summary>
    internal static unsafe char* DetachBstr(CComBSTR* i)
    {
        char* s = *(char**)i;
        if (s == null) {
            return null;
        }
        return SysAllocStringByteLen((sbyte*)s, SysStringByteLen(s));
    }

    /// <summary>
    /// Reads the BSTR pointer as a 4-byte int and reports empty only when it is null. A non-null
    /// string of length zero counts as not empty.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsBstrEmpty(CComBSTR* i)
        => *(int*)i == 0 ? true : false;

    /// <summary>
    /// Writes 0 to the leading short before VariantCopy runs. When the copy fails, the leading
    /// short becomes 10, the HRESULT is stored at offset 8, and ThrowIfFailed raises an exception,
    /// so i is left holding the error code.
    /// </summary>
    [SpecialName]
    internal static unsafe CComVariant* AssignVariant(CComVariant* i, CComVariant* varSrc)
    {
        *(short*)i = 0;
        int r = VariantCopy((tagVARIANT*)i, (tagVARIANT*)varSrc);
        if (r < 0) {
            *(short*)i = 10;
            *(int*)((nint)i + 8) = r;
            ThrowIfFailed(r);
        }
        return i;
    }

    /// <summary>
    /// Returns the HRESULT from VariantCopy without throwing. Unlike SetVariant, it leaves error
    /// handling to the caller.
    /// </summary>
    internal static unsafe int CopyVariant(CComVariant* i, tagVARIANT* pSrc)
        => VariantCopy((tagVARIANT*)i, pSrc);

    /// <summary>
    /// Unlike AssignVariant, this does not reset the leading short first, so i must already hold a
    /// valid VARIANT for VariantCopy to clear. The failure handling is the same: 10, the HRESULT at
    /// offset 8, then an exception.
    /// </summary>
    internal static unsafe void SetVariant(CComVariant* i, tagVARIANT* pSrc)
    {
        int r = VariantCopy((tagVARIANT*)i, pSrc);
        if (r < 0) {
            *(short*)i = 10;
            *(int*)((nint)i + 8) = r;
            ThrowIfFailed(r);
        }
    }

    /// <summary>
    /// Copies the 8-byte span value and returns i.
    /// </summary>
    [SpecialName]
    internal static unsafe CFileTimeSpan* AssignTimeSpan(CFileTimeSpan* i,
        CFileTimeSpan* span)
    {
        *(long*)i = *(long*)span;
        return i;
    }

    internal static int _AfxInitManaged() => 0;

    /// <summary>
    /// arSrc is not read. Only the string handle embedded at offset 20 of i goes to the
    /// one-argument ble.
    /// </summary>
    [SpecialName]
    internal static unsafe CArchive* AssignArchive(CArchive* i, CArchive* arSrc)
    {
        ble((NativeHandle*)((nint)i + 20));
        return i;
    }

    [SpecialName]
    internal static unsafe CDumpContext* AssignDumpContext(CDumpContext* i, CDumpContext* dcSrc)
        => i;

    /// <summary>
    /// A timer id of 0 at offset 16 means no timer is running, which StopWavePlayTimer tests before
    /// calling timeKillEvent.
    /// </summary>
    internal static unsafe CWavePlayTimer* ConstructWavePlayTimer(CWavePlayTimer* i)
    {
        *(int*)((nint)i + 16) = 0;
        return i;
    }

    /// <summary>
    /// Kills the timer whose id is stored at offset 16 only when that id is nonzero. The stored id
    /// itself is left as it is.
    /// </summary>
    internal static unsafe void StopWavePlayTimer(CWavePlayTimer* i)
    {
        uint p = (uint)(*(int*)((nint)i + 16));
        if (p != 0u) {
            timeKillEvent(p);
        }
    }

    /// <summary>
    /// This method and the other CUnknownEngine members up to GetUnknownEnginePosition return fixed
    /// values and never read i.
    /// </summary>
    internal static unsafe int ReturnOneUnknown(CUnknownEngine* i) => 1;

    internal static unsafe int ReturnOneUnknown2(CUnknownEngine* i) => 1;

    internal static unsafe int ReturnOneUnknown3(CUnknownEngine* i) => 1;

    internal static unsafe int ReturnOneUnknown4(CUnknownEngine* i) => 1;

    internal static unsafe int PlayUnknownRange(CUnknownEngine* i, uint dwMSStart, uint dwMSEnd) => 1;

    internal static unsafe int PauseUnknownEngine(CUnknownEngine* i, int bPause) => 1;

    internal static unsafe int StopUnknownEngine(CUnknownEngine* i) => 1;

    internal static unsafe int SeekUnknownEngine(CUnknownEngine* i, uint dwPosition) => 1;

    internal static unsafe uint GetUnknownEnginePosition(CUnknownEngine* i) => 0u;

    internal static unsafe void* DestroyVirtualCD(CVirtualCD* i, uint p)
    {
        bev(i);
        if ((p & 1u) != 0u) delete((void*)i);
        return (void*)i;
    }

    /// <summary>
    /// Copies the device name into the string at offset 48 and always returns 1.
    /// GetVirtualCDDeviceId and IsVirtualCDReady read that string.
    /// </summary>
    internal static unsafe int SetVirtualCDDeviceName(CVirtualCD* i, NativeHandle* sDeviceName)
    {
        blk((NativeHandle*)((nint)i + 48), sDeviceName);
        return 1;
    }

    internal static unsafe int ReturnOneVirtualCD(CVirtualCD* i) => 1;

    internal static unsafe int ReturnOneVirtualCD2(CVirtualCD* i) => 1;

    /// <summary>
    /// Writes offset 52, the value GetItemField52 reads, only when the new time differs. Only then
    /// is azr called with the virtual CD cast to CSoundEngine*, so repeating the same time triggers
    /// nothing. Times above int.MaxValue compare as negative ints after the cast.
    /// </summary>
    internal static unsafe void UpdateItemTotalTime(CVirtualCD* i, CSoundEngineItem* pSoundEngineItem,
        uint dwNewTotalTime)
    {
        if (*(int*)((nint)pSoundEngineItem + 52) != (int)dwNewTotalTime) {
            *(int*)((nint)pSoundEngineItem + 52) = (int)dwNewTotalTime;
            azr((CSoundEngine*)i);
        }
    }

    internal static unsafe int ReturnOneVirtualCD3(CVirtualCD* i) => 1;

    /// <summary>
    /// Uses the device string at offset 48. When bnn reports a length above 0, the first character
    /// from bop goes to GetDeviceIDFromDrive as an int, so a name starting with 'E' passes 69. An
    /// empty name gives -1.
    /// </summary>
    internal static unsafe int GetVirtualCDDeviceId(CVirtualCD* i)
    {
        ek* p = (ek*)((nint)i + 48);
        if (bnn(p) > 0) {
            return GetDeviceIDFromDrive(bop(p, 0));
        }
        return -1;
    }

    internal static unsafe int ReturnOneVirtualCD4(CVirtualCD* i) => 1;

    /// <summary>
    /// Ready when blp returns true. Otherwise the string is tested as a path, and the result is 1
    /// only if _waccess in existence mode finds it.
    /// </summary>
    internal static unsafe int IsVirtualCDReady(CVirtualCD* i)
    {
        ek* p = (ek*)((nint)i + 48);
        if (blp(p)) return 1;
        return _waccess(blj(p), 0) == 0 ? 1 : 0;
    }

    internal static unsafe int ReturnOneVirtualCD5(CVirtualCD* i) => 1;

    internal static unsafe int ReturnOneVirtualCD6(CVirtualCD* i) => 1;

    internal static unsafe int WaitVirtualCD(CVirtualCD* i, int bWait) => 1;

    internal static unsafe int WaitVirtualCDStop(CVirtualCD* i, int bWait) => 1;

    internal static unsafe int ReturnZeroVirtualCD(CVirtualCD* i)
        => 0;

    internal static unsafe int ReturnZeroVirtualCD2(CVirtualCD* i)
        => 0;

    /// <summary>
    /// Returns null whatever the object holds. GetVirtualCDText does the same, so callers must
    /// handle a missing extra or text object.
    /// </summary>
    internal static unsafe CCDExtra* GetVirtualCDExtra(CVirtualCD* i)
        => null;

    internal static unsafe CCDText* GetVirtualCDText(CVirtualCD* i)
        => null;

    internal static unsafe int ReturnZeroVirtualCD3(CVirtualCD* i)
        => 0;

    /// <summary>
    /// Uses the same bit-0 rule as the other Destroy helpers, with ResetWavePlay, and through it
    /// bgs, as the cleanup.
    /// </summary>
    internal static unsafe void* DestroyWavePlay(CWavePlay* i, uint p)
    {
        ResetWavePlay(i);
        if ((p & 1u) != 0u) delete((void*)i);
        return (void*)i;
    }

    internal static unsafe int ReturnOneWaveEngine(CWaveEngine* i)
    {
        return 1;
    }

    /// <summary>
    /// Every wave-engine call forwards to the CWavePlay stored at offset 128 and does not check
    /// that pointer for null.
    /// </summary>
    internal static unsafe int PlayWaveRange(CWaveEngine* i, uint dwMSStart, uint dwMSEnd)
    {
        bgt(*(CWavePlay**)((nint)i + 128), dwMSStart, dwMSEnd);
        return 1;
    }

    internal static unsafe int StopWaveEngine(CWaveEngine* i)
    {
        bgu(*(CWavePlay**)((nint)i + 128));
        return 1;
    }

    internal static unsafe int PauseWaveEngine(CWaveEngine* i, int bPause)
    {
        bgv(*(CWavePlay**)((nint)i + 128), bPause);
        return 1;
    }

    internal static unsafe int SeekWaveEngine(CWaveEngine* i, uint dwPosition) => 1;

    internal static unsafe int GetWaveEnginePosition(CWaveEngine* i)
        => (int)bgw(*(CWavePlay**)((nint)i + 128));

    internal static unsafe int ReturnZeroWaveEngine(CWaveEngine* i)
        => 0;

    internal static unsafe int ReturnZeroWaveEngine2(CWaveEngine* i)
        => 0;

    internal static unsafe int ReturnZeroWaveEngine3(CWaveEngine* i)
        => 0;

    internal static unsafe uint GetWaveEngineLength(CWaveEngine* i)
        => bgy(*(CWavePlay**)((nint)i + 128));

    internal static unsafe int IsWaveEnginePlaying(CWaveEngine* i)
        => bgx(*(CWavePlay**)((nint)i + 128));

    /// <summary>
    /// Inverts bgx: a zero result reads as stopped and any nonzero result as not stopped.
    /// </summary>
    internal static unsafe int IsWaveEngineStopped(CWaveEngine* i)
        => bgx(*(CWavePlay**)((nint)i + 128)) == 0 ? 1 : 0;

    internal static unsafe int SetWaveEngineSpeed(CWaveEngine* i, double dblSpeed)
        => 1;

    internal static unsafe int SetWaveEngineVolume(CWaveEngine* i, double dblVolume)
        => 1;

    internal static unsafe int ReturnOneWaveEngine2(CWaveEngine* i)
        => 1;

    /// <summary>
    /// Zeroes only the int at offset 16 and leaves the other fields as they were.
    /// </summary>
    internal static unsafe CWavePlay* ConstructWavePlay(CWavePlay* i)
    {
        *(int*)((nint)i + 16) = 0;
        return i;
    }

    internal static unsafe void ResetWavePlay(CWavePlay* i)
    {
        bgs(i);
    }

    internal static unsafe void* DestroyWmaPlay(CWMAPlay* i, uint p)
    {
        bia(i);
        if ((p & 1u) != 0u) delete((void*)i);
        return (void*)i;
    }

    /// <summary>
    /// Stopped when the int at offset 132 is 0. GetWmaEngineField132 returns the same value, and
    /// CopyWmaEngine copies it.
    /// </summary>
    internal static unsafe int IsWmaEngineStopped(CWMAEngine* i)
        => *(int*)((nint)i + 132) == 0 ? 1 : 0;

    internal static unsafe int GetWmaEngineField132(CWMAEngine* i)
        => *(int*)((nint)i + 132);

    internal static unsafe int SetWmaEngineSpeed(CWMAEngine* i, double dblSpeed)
        => 1;

    internal static unsafe int SetWmaEngineVolume(CWMAEngine* i, double dblVolume)
        => 1;

    internal static unsafe int ReturnOneWmaEngine(CWMAEngine* i)
        => 1;

    /// <summary>
    /// Passes the current count as the index to bmo and returns it, so the new string's index
    /// equals the array size before the call.
    /// </summary>
    internal static unsafe int AddStringArrayItem(CStringArray* i, NativeHandle* newElement)
    {
        int p = *(int*)((nint)i + 8);
        bmo(i, p, newElement);
        return p;
    }

    internal static unsafe int AddStringArrayCharItem(CStringArray* i, char* newElement)
    {
        int p = *(int*)((nint)i + 8);
        bmo(i, p, newElement);
        return p;
    }

    internal static unsafe IWMReaderCallback* CastToReaderCallback(IWMReaderCallback* i) => i;

    internal static unsafe IWMStatusCallback* CastToStatusCallback(IWMStatusCallback* i) => i;

    internal static unsafe IUnknown* CastToUnknown(IUnknown* i) => i;

    /// <summary>
    /// Returns the same negative HRESULT for every interface id and leaves ppvObject untouched, so
    /// every query fails.
    /// </summary>
    internal static unsafe int QueryWmaPlayInterface(CWMAPlay* i,
        _GUID* riid, void** ppvObject)
        => unchecked((int)0x80004002);

    /// <summary>
    /// Atomically increments the count at offset 20 and returns the new value. ReleaseWmaPlay
    /// decrements the same field.
    /// </summary>
    internal static unsafe uint AddRefWmaPlay(CWMAPlay* i)
        => (uint)InterlockedIncrement((int*)((nint)i + 20));

    /// <summary>
    /// Deletes the object once the decremented count reaches 0, running bia first. The count is
    /// captured before deletion, so returning it afterwards does not touch freed memory. Releasing
    /// at a count of 0 gives uint.MaxValue and deletes nothing.
    /// </summary>
    internal static unsafe uint ReleaseWmaPlay(CWMAPlay* i)
    {
        uint p = (uint)InterlockedDecrement((int*)((nint)i + 20));
        if (0u == p && i != null) {
            bia(i);
            delete((void*)i);
        }
        return p;
    }

    internal static unsafe uint GetWmaPlayField1084(CWMAPlay* i)
        => (uint)(*(int*)((nint)i + 1084));

    /// <summary>
    /// WMT_OPENED signals the event at offset 1092 and WMT_CLOSED the one at 1096. WMT_END_OF_FILE
    /// sets the flag at 28 and signals the event at 32 only if no buffers are outstanding according
    /// to the counter at 24. Other statuses are ignored, and 0 is always returned.
    /// </summary>
    internal static unsafe int OnWmaPlayStatus(CWMAPlay* i, WMT_STATUS Status, int hr,
        WMT_ATTR_DATATYPE dwType, byte* pValue, void *pvContext)
    {
        switch (Status) {
        case WMT_STATUS.WMT_OPENED:
            SetEvent(*(void**)((nint)i + 1092));
            break;
        case WMT_STATUS.WMT_END_OF_FILE:
            *(int*)((nint)i + 28) = 1;
            if (0 == *(int*)((nint)i + 24)) {
                SetEvent(*(void**)((nint)i + 32));
            }
            break;
        case WMT_STATUS.WMT_CLOSED:
            SetEvent(*(void**)((nint)i + 1096));
            break;
        }
        return 0;
    }

    /// <summary>
    /// Acts only on message 957. The finished header in dwParam1 is unprepared with its 32-byte
    /// size, freed, and the outstanding count at 24 is decremented. Whichever comes second, the
    /// last buffer finishing or end of file in OnWmaPlayStatus, signals the event at offset 32, so
    /// it fires once both conditions hold.
    /// </summary>
    internal static unsafe void HandleWaveOutDone(CWMAPlay* i, uint uMsg,
        uint dwParam1, uint dwParam2)
    {
        if (957 == uMsg) {
            waveOutUnprepareHeader(*(HWAVEOUT__**)((nint)i + 40), (wavehdr_tag*)dwParam1, 32u);
            delete((void*)dwParam1);
            int* p = (int*)((nint)i + 24);
            InterlockedDecrement(p);
            if (*(int*)((nint)i + 28) != 0 && 0 == *p) {
                SetEvent(*(void**)((nint)i + 32));
            }
        }
    }

    /// <summary>
    /// dwInstance carries the CWMAPlay pointer registered when the device was opened, cast back
    /// from a 32-bit value, so this relies on 4-byte pointers.
    /// </summary>
    internal static unsafe void WaveOutProc(HWAVEOUT__* hwo, uint uMsg,
        uint dwInstance, uint dwParam1, uint dwParam2)
        => HandleWaveOutDone((CWMAPlay*)dwInstance, uMsg, dwParam1, dwParam2);

    /// <summary>
    /// Stores the output device index at offset 1088 without validation.
    /// </summary>
    internal static unsafe void SetWmaPlayDevice(CWMAPlay* i, int iDevice)
        => *(int*)((nint)i + 1088) = iDevice;

    /// <summary>
    /// Waits up to 10 ms. The event is reset only when the wait returns something other than 0x102,
    /// so an event still unsignaled after the timeout is left as it is.
    /// </summary>
    internal static unsafe void ResetWmaPlayEvent(CWMAPlay* i, void* hEvent)
    {
        if (0x00000102u != WaitForSingleObject(hEvent, 10))
            ResetEvent(hEvent);
    }

    /// <summary>
    /// Values that are 0 or negative as an int pass through unchanged. A positive code keeps its
    /// low 16 bits and gains 0x80070000, so 5 becomes 0x80070005, a negative HRESULT. An
    /// already-failed value such as 0x80004005 is returned as it is.
    /// </summary>
    internal static int HRESULT_FROM_WIN32(uint x)
    {
        uint i;
        if ((int)(x) <= 0) {
            i = x;
        } else {
            i = ((x) & 0x0000FFFFu) | 0x80070000u;
        }
        return (int)i;
    }

    /// <summary>
    /// Compares the two 16-byte GUIDs byte by byte and returns 0 at the first difference, 1 when
    /// all bytes match.
    /// </summary>
    internal static unsafe int IsEqualGUID(_GUID* rguid1, _GUID* rguid2)
    {
        byte* first = (byte*)rguid1;
        byte* second = (byte*)rguid2;
        for (int index = 0; index < 16; index++) {
            if (first[index] != second[index]) return 0;
        }
        return 1;
    }

    internal static unsafe int GuidsEqual(_GUID* guidOne, _GUID* guidOther)
        => IsEqualGUID(guidOne, guidOther);

    /// <summary>
    /// Inverts IsEqualGUID: 1 for different GUIDs and 0 for identical ones.
    /// </summary>
    internal static unsafe int GuidsNotEqual(_GUID* guidOne, _GUID* guidOther)
        => IsEqualGUID(guidOne, guidOther) == 0 ? 1 : 0;

    /// <summary>
    /// uint.MaxValue in the reason field means no reason has been recorded. Any other value makes
    /// this true.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsNotDllMainReason() => __native_dllmain_reason == uint.MaxValue ? false : true;

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsProcessAttachReason() => __native_dllmain_reason == 1u ? true : false;

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsProcessDetachReason() => __native_dllmain_reason == 0u ? true : false;

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsNotVcclritReason() => __native_vcclrit_reason == uint.MaxValue ? false : true;

    /// <summary>
    /// True when no DllMain reason is recorded, when the vcclrit reason is set, or when the DllMain
    /// reason is neither 1 nor 0. For example, reason 1 with the vcclrit reason at uint.MaxValue
    /// gives false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsRuntimeNotShuttingDown() => __native_dllmain_reason == uint.MaxValue
        || __native_vcclrit_reason != uint.MaxValue
        || (__native_dllmain_reason != 1u && __native_dllmain_reason != 0u);

    /// <summary>
    /// Keeps a boxed int.MaxValue reachable until this call and returns 0. The cookie argument is
    /// not read.
    /// </summary>
    internal static unsafe int KeepManagedAlive(void* cookie)
    {
        GC.KeepAlive((object)int.MaxValue);
        return 0;
    }

    /// <summary>
    /// Since &amp;&amp; binds tighter than ||, this is (bjb() and not aod) or (bjc() and not aof
    /// and startup state uninitialized). Either half alone makes it true.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsStartupPending() => (bjb() && !aod || bjc() && !aof && __native_startup_state ==
        __enative_startup_state.__uninitialized) ? true : false;

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsInitializedFlag() => aoe;

    /// <summary>
    /// These Reset methods return their flags and progress states to 0, false or NotStarted without
    /// synchronization.
    /// </summary>
    internal static void ResetExitRegistered() => ExitRegistered = 0;

    internal static void ResetExitHandled() => ExitHandled = 0;

    internal static void ResetStartupRequested() => StartupRequested = false;

    internal static void ResetRegistrationProgress() => RegistrationProgress = b.Progress.State.NotStarted;

    internal static void ResetLoadProgress() => LoadProgress = b.Progress.State.NotStarted;

    internal static void ResetExitProgress() => ExitProgress = b.Progress.State.NotStarted;

    internal static void ResetUnloadProgress() => UnloadProgress = b.Progress.State.NotStarted;

    /// <summary>
    /// Stores the failure text in the handle before bjf runs, so if bjf throws, code that reads
    /// GetNativeHandleTarget, as LoadNativeModule does, reports this text.
    /// </summary>
    internal static unsafe void InitializeDefaultDomain(b.LanguageSupport* i)
    {
        SetNativeHandleTarget((nh*)i, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
        bjf();
    }

    [DebuggerStepThrough]
    internal static unsafe void RegisterUnloadEvents(b.LanguageSupport* i)
    {
        // Sets the failure text first, then passes OnAppDomainUnload to bow.
        SetNativeHandleTarget((nh*)i, "The C++ module failed to load during registration for the unload events.\n");
        bow(new EventHandler(OnAppDomainUnload));
    }

    internal static void RunAppExitCallback() => _app_exit_callback();

    /// <summary>
    /// Runs _exit_callback and clears aod. Only if aoo is set does it call _cexit, mark native
    /// startup uninitialized and clear aoo. aof is cleared in every case, and 0 is returned.
    /// </summary>
    internal static unsafe int OnProcessExit(void* cookie)
    {
        _exit_callback();
        aod = false;
        if (aoo) {
            _cexit();
            __native_startup_state = __enative_startup_state.__uninitialized;
            aoo = false;
        }
        aof = false;
        return 0;
    }

    /// <summary>
    /// Does nothing unless ExitRegistered is nonzero. The Exchange on ExitHandled lets only the
    /// first caller through. aog is decremented before the app exit callback runs, but bjw is
    /// called afterwards and only when that decrement reached 0.
    /// </summary>
    [PrePrepareMethod]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    internal static void OnAppDomainUnload(object source, EventArgs arguments)
    {
        if (ExitRegistered != 0 && Interlocked.Exchange(ref ExitHandled, 1) == 0) {
            bool lastReference = Interlocked.Decrement(ref aog) == 0;
            _app_exit_callback();
            if (lastReference) bjw();
        }
    }

    /// <summary>
    /// Undoes the increment of aog made by LoadNativeModule and runs the app exit callback, calling
    /// bjw when the count hits 0. Any exception from that cleanup is passed to bov together with
    /// the original load exception instead of replacing it.
    /// </summary>
    [DebuggerStepThrough]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    internal static unsafe void CleanupAfterLoadFailure(b.LanguageSupport* i, Exception innerException)
    {
        try {
            bool lastReference = Interlocked.Decrement(ref aog) == 0;
            RunAppExitCallback();
            if (lastReference) bjw();
        } catch (Exception ex) {
            bov(innerException, ex);
        } catch {
            bov(innerException, null);
        }
    }

    /// <summary>
    /// Sets the failure text, increments aog, then calls bjt. A failure is reported to bot with the
    /// text currently in the handle, which may have been replaced by bjt's own steps.
    /// </summary>
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [DebuggerStepThrough]
    internal static unsafe void LoadNativeModule(b.LanguageSupport* i)
    {
        bool flag = false;
        RuntimeHelpers.PrepareConstrainedRegions();
        try {
            SetNativeHandleTarget((nh*)i, "The C++ module failed to load.\n");
            RuntimeHelpers.PrepareConstrainedRegions();
            // The empty try with a finally makes the increment and the flag assignment run inside
            // a constrained region, where a thread abort cannot split them. flag then tells the
            // handlers whether aog was incremented and needs undoing.
            try {
            } finally {
                Interlocked.Increment(ref aog);
                flag = true;
            }
            bjt(i);
        } catch (Exception ex) {
            // Cleanup runs only if the increment happened, so aog is never decremented without a
            // matching increment.
            if (flag) {
                CleanupAfterLoadFailure(i, ex);
            }
            bot(GetNativeHandleTarget((nh*)i), ex);
        } catch {
            if (flag) {
                CleanupAfterLoadFailure(i, null);
            }
            bot(GetNativeHandleTarget((nh*)i), (Exception)null);
        }
    }

    /// <summary>
    /// Allocates the GCHandle slot inside i and returns i. It must run before the text setters and
    /// getters below.
    /// </summary>
    internal static unsafe b.LanguageSupport* CreateNativeHandle(b.LanguageSupport* i)
    {
        AllocNativeHandle((nh*)i);
        return i;
    }

    internal static unsafe void FreeNativeHandle(b.LanguageSupport* i) => FreeNativeHandleTarget((nh*)i);

    /// <summary>
    /// Allocates a GCHandle whose target is null and stores its raw value in the first pointer slot
    /// of i.
    /// </summary>
    [DebuggerStepThrough]
    internal static unsafe nh* AllocNativeHandle(nh* i)
    {
        IntPtr intPtr = (IntPtr)GCHandle.Alloc(null);
        *(void**)i = intPtr.ToPointer();
        return i;
    }

    [DebuggerStepThrough]
    internal static unsafe void FreeNativeHandleTarget(nh* i)
    {
        IntPtr intPtr = new IntPtr(*(void**)i);
        GCHandle gchandle = (GCHandle)intPtr;
        gchandle.Free();
        *(void**)i = null;
    }

    /// <summary>
    /// Replaces the handle's target with t and returns i so calls can be chained.
    /// </summary>
    [DebuggerStepThrough]
    internal static unsafe nh* SetNativeHandleTarget(nh* i, string t)
    {
        IntPtr intPtr = new IntPtr(*(void**)i);
        GCHandle gchandle = (GCHandle)intPtr;
        gchandle.Target = t;
        return i;
    }

    /// <summary>
    /// Returns the handle's target cast to string. The target must be null or a string, as
    /// SetNativeHandleTarget stores, or the cast throws.
    /// </summary>
    internal static unsafe string GetNativeHandleTarget(nh* i)
    {
        IntPtr intPtr = new IntPtr(*(void**)i);
        GCHandle gchandle = (GCHandle)intPtr;
        return (string)gchandle.Target;
    }

    /// <summary>
    /// Boxes the GCHandle rebuilt from ManagedHandle, or returns null while ManagedHandle is null.
    /// </summary>
    [DebuggerStepThrough]
    internal static unsafe ValueType GetManagedCookie()
    {
        if (ManagedHandle != null) {
            IntPtr intPtr = new IntPtr(ManagedHandle);
            return (ValueType)GCHandle.FromIntPtr(intPtr);
        }
        return null;
    }

    /// <summary>
    /// Clears ManagedHandle before handing value to bkj, so GetManagedCookie returns null
    /// afterwards until ManagedHandle is set again.
    /// </summary>
    [DebuggerStepThrough]
    internal static unsafe void SetManagedCookie(object value)
    {
        ManagedHandle = null;
        bkj(value);
    }

    [DebuggerStepThrough]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool HasManagedCookie() => (bkk() != null) ? true : false;

    /// <summary>
    /// Creates a fresh object and resets the count only when no cookie exists, then increments. The
    /// first call leaves the count at 1, and later calls raise it without replacing the object.
    /// </summary>
    [DebuggerStepThrough]
    internal static unsafe void AddRefManagedCookie()
    {
        if (!HasManagedCookie()) {
            object value = new object();
            ManagedHandle = null;
            bkj(value);
            HandleRefCount = 0;
        }
        HandleRefCount++;
    }

    /// <summary>
    /// Calls bkl when the count falls to exactly 0. Calling it more times than AddRefManagedCookie
    /// drives the count negative, and bkl is not called again.
    /// </summary>
    [DebuggerStepThrough]
    internal static void ReleaseManagedCookie()
    {
        HandleRefCount--;
        if (HandleRefCount == 0) {
            bkl();
        }
    }

    /// <summary>
    /// Locks on the object bkk returns. Enter and Exit must use the same object, so the cookie must
    /// not be replaced between the two calls.
    /// </summary>
    [DebuggerStepThrough]
    internal static void EnterCookieLock() => Monitor.Enter(bkk());

    [DebuggerStepThrough]
    internal static void ExitCookieLock() => Monitor.Exit(bkk());

    /// <summary>
    /// Locks only when a cookie exists and returns whether it did, so a caller can skip
    /// TryExitCookieLock when the result is false.
    /// </summary>
    [DebuggerStepThrough]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool TryEnterCookieLock()
    {
        bool result = false;
        if (HasManagedCookie()) {
            Monitor.Enter(bkk());
            result = true;
        }
        return result;
    }

    [DebuggerStepThrough]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool TryExitCookieLock()
    {
        bool result = false;
        if (HasManagedCookie()) {
            Monitor.Exit(bkk());
            result = true;
        }
        return result;
    }

    /// <summary>
    /// Adds a reference first and then reports whether a cookie exists. Each true result leaves one
    /// reference that a matching release call has to drop.
    /// </summary>
    [DebuggerStepThrough]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool EnsureCookieReady()
    {
        AddRefManagedCookie();
        return HasManagedCookie();
    }

    [DebuggerStepThrough]
    internal static void ReleaseCookieRef()
    {
        HandleRefCount--;
        if (HandleRefCount == 0) {
            bkl();
        }
    }

    /// <summary>
    /// Only when the cookie is ready does it allocate 128 bytes of unmanaged memory for the exit
    /// list, store the encoded address as both start and end (an empty list) and set the capacity
    /// to 32 four-byte slots. It returns 1 on that path and 0 otherwise.
    /// </summary>
    [DebuggerStepThrough]
    internal static unsafe int _initatexit_m()
    {
        bool flag = true;
        int result = 0;
        if (EnsureCookieReady() == flag) {
            IntPtr intPtr = Marshal.AllocHGlobal(128);
            aot = (delegate*<void>*)_encode_pointer(intPtr.ToPointer());
            aou = aot;
            aos = 32U;
            result = 1;
        }
        return result;
    }

    /// <summary>
    /// Sets up the app-domain exit list the same way as _initatexit_m, but returns 1 even when the
    /// cookie is not ready and nothing was allocated.
    /// </summary>
    [DebuggerStepThrough]
    internal static unsafe int _initatexit_app_domain()
    {
        bool flag = true;
        if (EnsureCookieReady() == flag) {
            IntPtr intPtr = Marshal.AllocHGlobal(128);
            __onexitbegin_app_domain = (delegate*<void>*)_encode_pointer(intPtr.ToPointer());
            __onexitend_app_domain = __onexitbegin_app_domain;
            __exit_list_size_app_domain = 32U;
        }
        return 1;
    }

    /// <summary>
    /// Gets the handle of the module that defines b.ThisModule, which ResolveMethodPointer uses to
    /// resolve method tokens.
    /// </summary>
    [DebuggerStepThrough]
    internal static ModuleHandle GetThisModuleHandle() => typeof(b.ThisModule).Module.ModuleHandle;

    /// <summary>
    /// Treats the numeric value of methodToken as a metadata method token in this module, resolves
    /// it to a method handle and returns that method's native entry point as a function pointer. A
    /// value that is not a valid method token makes ResolveMethodHandle throw.
    /// </summary>
    [DebuggerStepThrough]
    internal static unsafe delegate*<void*> ResolveMethodPointer(delegate*<void*> methodToken)
    {
        IntPtr intPtr = GetThisModuleHandle().ResolveMethodHandle((int)methodToken).GetFunctionPointer();
        return (delegate*<void*>)intPtr.ToPointer();
    }
}
