/*
 * Holds a native module's static start-up state, a single managed object slot with store, read and
 * clear methods, and P/Invoke declarations for SoundEngine.dll and the C runtime library. Most
 * entry points use ThisCall, so their first pointer argument becomes the native this. The Cdecl
 * ones take no object. Every import sets SetLastError and skips the unmanaged-code security stack
 * walk. Callers pass raw pointers to native memory laid out as each native type expects, and that
 * memory must stay valid for the whole call.
 */
using System.Runtime.InteropServices;
using NativeInterop;

/// <summary>
/// The module's own native functions that Module1 calls, its start-up state and the managed
/// cookie that the module keeps.
/// </summary>
internal partial class Module1 {
    /// <summary>
    /// Three start-up states in order: not started, in progress, done.
    /// </summary>
    internal enum __enative_startup_state
    {
        __uninitialized,
        __initializing,
        __initialized
    }

    /// <summary>
    /// A static enum field starts at its first value, __uninitialized, until assigned.
    /// </summary>
    internal static __enative_startup_state __native_startup_state;
    /// <summary>
    /// Both reason fields start at uint.MaxValue instead of the default 0.
    /// </summary>
    internal static uint __native_dllmain_reason = uint.MaxValue;
    internal static uint __native_vcclrit_reason = uint.MaxValue;
    internal static bool aod;
    internal static bool aoe;
    internal static bool aof;
    internal static int aog;
    internal static bool aoo;
    internal static uint aos;
    /// <summary>
    /// Each is a pointer to storage holding a pointer to an unmanaged parameterless void function;
    /// both stay null until assigned.
    /// </summary>
    internal static unsafe delegate*<void>* aot;
    internal static unsafe delegate*<void>* aou;
    /// <summary>
    /// A raw pointer to a native FMOD System object, null until assigned.
    /// </summary>
    internal static unsafe FMOD.System* adm;
    internal static bool ado;
    internal static int np;
    /// <summary>
    /// A static reference keeps the stored object reachable by the garbage collector until it is
    /// cleared.
    /// </summary>
    private static object managedCookie;

    /// <summary>
    /// Storing replaces any earlier object without notice.
    /// </summary>
    internal static void bkj(object value) => managedCookie = value;

    /// <summary>
    /// Returns the current object, or null when none is stored or after bkl.
    /// </summary>
    internal static object bkk() => managedCookie;

    /// <summary>
    /// Clearing drops the reference, so the object can be collected once nothing else holds it.
    /// </summary>
    internal static void bkl() => managedCookie = null;

    /// <summary>
    /// SoundEngine.dll is loaded on the first call to any of these imports. A missing DLL raises
    /// DllNotFoundException then, not at start-up. The flag is passed as a 32-bit int, so any
    /// nonzero value counts as set.
    /// </summary>
    [DllImport("SoundEngine.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern void apu(CSoundEngineItem* @this, int bClear);

    [DllImport("SoundEngine.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern void aqd(CCDAudio* @this);

    [DllImport("SoundEngine.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern void aqf(CCDExtra* @this);

    /// <summary>
    /// After the this pointer, the two ints are passed by value in the order declared.
    /// </summary>
    [DllImport("SoundEngine.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern void arf(en* @this, int nNewSize, int nGrowBy);

    [DllImport("SoundEngine.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern void asb(CCDAudioAnalogEngine* @this);

    /// <summary>
    /// The three ints follow the this pointer in order; the int result is handed back unchanged.
    /// </summary>
    [DllImport("SoundEngine.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern int asg(CCDAudioAnalogEngine* @this, int dwMSStart, int dwMSEnd, int hWndCallback);

    /// <summary>
    /// The unsigned arguments are passed as 32-bit values, as declared.
    /// </summary>
    [DllImport("SoundEngine.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern int asm(CCDAudioAnalogEngine* @this, uint uMsg, uint dwParam);

    [DllImport("SoundEngine.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern int asp(CCDAudioAnalogEngine* @this, uint uMsg, uint dwItem, uint dwTrack);

    [DllImport("SoundEngine.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern int asq(CCDAudioAnalogEngine* @this, uint dwItem);

    [DllImport("SoundEngine.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern int asr(CCDAudioAnalogEngine* @this, uint uMsg, uint dwItem);

    /// <summary>
    /// The last argument is the address of a pointer variable, not the element itself.
    /// </summary>
    [DllImport("SoundEngine.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern void ath(el* @this, int nIndex, CSoundEngineItem** newElement);

    /// <summary>
    /// Same argument shape as arf, an int pair after the this pointer, on a different native type.
    /// </summary>
    [DllImport("SoundEngine.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern void ati(el* @this, int nNewSize, int nGrowBy);

    [DllImport("SoundEngine.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern void atq(CCDAudioDigitalEngine* @this);

    [DllImport("SoundEngine.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern void aun(CCDAudioItem* @this);

    [DllImport("SoundEngine.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern void avl(CCDText* @this);

    /// <summary>
    /// awc and awg both take a CLoadSoundFilesDlg this pointer; awg adds an int flag.
    /// </summary>
    [DllImport("SoundEngine.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern void awc(CLoadSoundFilesDlg* @this);

    [DllImport("SoundEngine.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern void awg(CLoadSoundFilesDlg* @this, int bClear);

    /// <summary>
    /// Cdecl with no this: a plain exported function that returns a raw AFX_MSGMAP pointer.
    /// </summary>
    [DllImport("SoundEngine.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern AFX_MSGMAP* awj();

    [DllImport("SoundEngine.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern void axb(CMp3Engine* @this);

    /// <summary>
    /// Both arguments are raw pointers passed straight through; the int result is handed back as
    /// is.
    /// </summary>
    [DllImport("SoundEngine.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern int axs(NativeHandle* sFilename, CSoundEngineItemData* MP3Info);

    [DllImport("SoundEngine.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern void ayv(CSoundEngine* @this);

    [DllImport("SoundEngine.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern void azr(CSoundEngine* @this);

    [DllImport("SoundEngine.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern void bbn(CSoundEngineItem* @this);

    [DllImport("SoundEngine.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern void bev(CVirtualCD* @this);

    /// <summary>
    /// The bg… imports below all take a CWavePlay this pointer and differ only in their arguments
    /// and results.
    /// </summary>
    [DllImport("SoundEngine.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern void bgs(CWavePlay* @this);

    /// <summary>
    /// The start and end values are unsigned 32-bit millisecond arguments passed by value.
    /// </summary>
    [DllImport("SoundEngine.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern int bgt(CWavePlay* @this, uint dwMSStart, uint dwMSEnd);

    [DllImport("SoundEngine.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern int bgu(CWavePlay* @this);

    /// <summary>
    /// The pause flag is an int, so any nonzero value counts as set.
    /// </summary>
    [DllImport("SoundEngine.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern int bgv(CWavePlay* @this, int bPause);

    /// <summary>
    /// bgw and bgy return unsigned 32-bit values as declared.
    /// </summary>
    [DllImport("SoundEngine.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern uint bgw(CWavePlay* @this);

    [DllImport("SoundEngine.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern int bgx(CWavePlay* @this);

    [DllImport("SoundEngine.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern uint bgy(CWavePlay* @this);

    [DllImport("SoundEngine.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern void bhb(CWMAEngine* @this);

    [DllImport("SoundEngine.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern void bia(CWMAPlay* @this);

    /// <summary>
    /// U1 marshals the result as a one-byte bool; without it the default bool marshaling would read
    /// a four-byte Win32 BOOL.
    /// </summary>
    [DllImport("SoundEngine.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe extern bool bjb();

    [DllImport("SoundEngine.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe extern bool bjc();

    /// <summary>
    /// bjf and bjw take nothing and return nothing, called with Cdecl.
    /// </summary>
    [DllImport("SoundEngine.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern void bjf();

    /// <summary>
    /// ThisCall on a b.LanguageSupport pointer; nothing comes back.
    /// </summary>
    [DllImport("SoundEngine.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern void bjt(b.LanguageSupport* @this);

    [DllImport("SoundEngine.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern void bjw();

    /// <summary>
    /// These entry points come from the C runtime library named in the attribute and are bound by
    /// export name at their first call. A missing export fails only then, with
    /// EntryPointNotFoundException.
    /// </summary>
    [DllImport("msvcr80.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern void _app_exit_callback();

    [DllImport("msvcr80.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern void _exit_callback();
}
