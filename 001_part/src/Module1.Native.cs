/*
 * Declares the native entry points that the partial Module1 class calls, as static extern members.
 * They come from the C runtime in msvcr80.dll, MFC helpers in mfc80u.dll, Win32 window, menu, GDI
 * and directory functions in user32, gdi32 and kernel32, and the cover module's own exports in
 * CoverModule.dll. Every declaration asks the marshaler to record the thread's last Win32 error
 * after the call, and skips the per-call unmanaged-code permission stack walk. Handles and several
 * pointers cross as int and native objects as typed pointers, so callers work in unsafe code and
 * keep managed memory fixed for each call. Overloads sharing a name bind to the same export
 * because no EntryPoint is given, so the managed signature a caller picks decides how arguments
 * are laid out.
 */
using System.Runtime.InteropServices;
using ATL;
using mmCover;
using mmCoverLabeling;
using ModuleDeclarations;
using MFC_Classes;
using cd_functions;
using cf_functions;
using cl_functions;
using vector_tools;
using memory_allocation;
using CDialog_functions;
using DDX_functions;
using Configuration;
using std;

/// <summary>
/// The native functions that the cover module's Module1 calls: Windows, MFC, the C runtime and
/// the module's own native code, in the style of the sound engine module's imports.
/// </summary>
internal partial class Module1 {
    /// <summary>
    /// The module's global that the colour dialog's check compares with.
    /// </summary>
    internal static unsafe int* aka;

    [DllImport("msvcr80.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern void delete(void* p0);

    /// <summary>
    /// The @ lets the C# keyword new serve as the member name. byteSize is an unsigned byte count.
    /// Unlike malloc, the C++ operator new reports failure by throwing rather than by returning
    /// null.
    /// </summary>
    [DllImport("msvcr80.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern void* @new(uint byteSize);

    /// <summary>
    /// Returns the instance handle of the module in MFC's resource chain that holds the resource.
    /// The name travels as a ushort, so only integer resource ids from 0 to 65535 can be passed,
    /// never a string name. The type goes as an int, for example RT_MENU as 4.
    /// </summary>
    [DllImport("mfc80u.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern int AfxFindResourceHandle(ushort p0, int p1);

    /// <summary>
    /// Returns MFC's current module state, which decides whose resources and handle maps MFC uses.
    /// It comes back as a plain int, so callers must cast it before reading any field.
    /// </summary>
    [DllImport("mfc80u.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern int AfxGetModuleState();

    /// <summary>
    /// Returns the IAtlStringMgr that MFC strings allocate their buffers through. String data made
    /// by one manager has to be released through that same manager.
    /// </summary>
    [DllImport("mfc80u.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern ATL.IAtlStringMgr* AfxGetStringManager();

    /// <summary>
    /// Raises an MFC CArchiveException and does not return normally. p0 is the cause code and p1
    /// the archive name pointer, passed as int. The native C++ exception reaches managed code as an
    /// SEHException, so statements after this call in the caller don't run.
    /// </summary>
    [DllImport("mfc80u.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern void AfxThrowArchiveException(int p0, int p1);

    /// <summary>
    /// Throws MFC's CMemoryException. Like the other Afx throw helpers here, control never reaches
    /// the statement after the call.
    /// </summary>
    [DllImport("mfc80u.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern void AfxThrowMemoryException();

    /// <summary>
    /// Throws a COleException carrying the SCODE in p0. An SCODE with its top bit set, so a
    /// negative int here, marks a failure code.
    /// </summary>
    [DllImport("mfc80u.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern void AfxThrowOleException(int p0);

    /// <summary>
    /// Writes the length prefix that MFC stores before string characters in a CArchive stream. p1
    /// is the character count, and p2 says whether the characters are wide, so a later read can
    /// take them back at the matching width. The prefix has to be written before the characters it
    /// describes.
    /// </summary>
    [DllImport("mfc80u.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern void AfxWriteStringLength(CArchive* p0, uint p1, int p2);

    /// <summary>
    /// Sets or clears the check mark on one item of menu handle p0. p2 combines MF_CHECKED (8) or
    /// MF_UNCHECKED (0) with MF_BYCOMMAND (0) or MF_BYPOSITION (0x400), which decides whether p1 is
    /// a command id or a zero-based index. Returns the previous check state, or -1 when no such
    /// item exists.
    /// </summary>
    [DllImport("user32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern int CheckMenuItem(int p0, uint p1, uint p2);

    /// <summary>
    /// Checks item p3 and unchecks every other item from p1 to p2 inclusive, drawing the mark as a
    /// radio bullet. p4 chooses command ids or positions for all three values. Example: positions 0
    /// to 2 with p3 = 1 leave only the middle item marked. Returns zero on failure.
    /// </summary>
    [DllImport("user32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern int CheckMenuRadioItem(int p0, uint p1, uint p2, uint p3, uint p4);

    /// <summary>
    /// Writes the combination of regions p1 and p2 into p0, which must already be a valid region
    /// because the call creates none. p3 is the mode: RGN_AND 1, RGN_OR 2, RGN_XOR 3, RGN_DIFF 4
    /// and RGN_COPY 5, and copy ignores p2. The result is ERROR 0, NULLREGION 1, SIMPLEREGION 2 or
    /// COMPLEXREGION 3. The destination crosses as int and the sources as HRGN__ pointers.
    /// </summary>
    [DllImport("gdi32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern int CombineRgn(int p0, HRGN__* p1, HRGN__* p2, int p3);

    /// <summary>
    /// Builds a brush from the style, colour and hatch fields of a LOGBRUSH and returns its handle
    /// as int, or 0 on failure. The caller owns the brush until it is deleted, and it must not be
    /// deleted while it is selected into a device context.
    /// </summary>
    [DllImport("gdi32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern int CreateBrushIndirect(tagLOGBRUSH* p0);

    /// <summary>
    /// The four ints are the bounding box as left, top, right, bottom. Pixels on the right and
    /// bottom edges fall outside, so (0,0,10,10) gives a circle 10 pixels across that covers
    /// columns 0 to 9.
    /// </summary>
    [DllImport("gdi32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern int CreateEllipticRgn(int p0, int p1, int p2, int p3);

    /// <summary>
    /// Creates a logical font from a LOGFONTW. GDI chooses the nearest physical font only when the
    /// handle is selected into a device context, so the requested face isn't guaranteed. A negative
    /// lfHeight asks for the character height and a positive one for the cell height.
    /// </summary>
    [DllImport("gdi32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern int CreateFontIndirectW(tagLOGFONTW* p0);

    /// <summary>
    /// Follows the same edge rule as the elliptic form: (0,0,10,5) covers x 0 to 9 and y 0 to 4,
    /// which is 10 by 5 pixels.
    /// </summary>
    [DllImport("gdi32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern int CreateRectRgn(int p0, int p1, int p2, int p3);

    /// <summary>
    /// p0 is a COLORREF laid out as 0x00BBGGRR, so pure red is 0x000000FF and pure blue is
    /// 0x00FF0000. Writing it as RGB byte order gives the wrong colour. Returns 0 on failure.
    /// </summary>
    [DllImport("gdi32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern int CreateSolidBrush(uint p0);

    /// <summary>
    /// When the exchange is saving, a value p1 outside p2..p3 makes MFC show a message and abort
    /// the exchange. With p2 = 1 and p3 = 99, both 1 and 99 pass while 0 and 100 fail. MFC expects
    /// this call straight after the DDX call for the same control, whose id it uses to put the
    /// focus back.
    /// </summary>
    [DllImport("mfc80u.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern int DDV_MinMaxInt(CDataExchange* p0, int p1, int p2, int p3);

    /// <summary>
    /// Binds the dialog control with id p1 to the CWnd object at p2 by subclassing it the first
    /// time the exchange runs. Later exchanges leave that binding alone, so the CWnd must live as
    /// long as the dialog window does.
    /// </summary>
    [DllImport("mfc80u.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern void DDX_Control(CDataExchange* p0, int p1, CWnd* p2);

    /// <summary>
    /// Copies the text of control p1 into the object at p2 on save, and back into the control on
    /// load. It goes to the same DDX_Text export as the int* overload below and differs only in the
    /// third argument's type.
    /// </summary>
    [DllImport("mfc80u.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern int DDX_Text(CDataExchange* p0, int p1, ATL.cd* p2);

    /// <summary>
    /// On save the control text is parsed as an integer into *p2, so "42" stores 42. Text that does
    /// not parse makes MFC show a message and abort the exchange. On load the number is formatted
    /// back into the control.
    /// </summary>
    [DllImport("mfc80u.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern int DDX_Text(CDataExchange* p0, int p1, int* p2);

    /// <summary>
    /// Converts p2 points in the array at p1 from device to logical units, in place, using the
    /// context's mapping mode, origins and extents. Under MM_TEXT with zero origins the numbers
    /// stay the same. Returns zero on failure.
    /// </summary>
    [DllImport("gdi32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern int DPtoLP(int p0, tagPOINT* p1, int p2);

    /// <summary>
    /// Draws into context p0 the ellipse bounded by p1..p4, outlined with the selected pen and
    /// filled with the selected brush. It is StdCall with five ints, so on x86 the callee removes
    /// 20 bytes of arguments.
    /// </summary>
    [DllImport("gdi32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern int Ellipse(int p0, int p1, int p2, int p3, int p4);

    /// <summary>
    /// p2 combines MF_ENABLED (0), MF_GRAYED (1) or MF_DISABLED (2) with MF_BYCOMMAND or
    /// MF_BYPOSITION to pick how p1 is read. Returns the item's previous state, or -1 if the item
    /// is not found.
    /// </summary>
    [DllImport("user32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern int EnableMenuItem(int p0, uint p1, uint p2);

    /// <summary>
    /// A nonzero p1 enables mouse and keyboard input to window p0, and zero disables it. Win32
    /// reports whether the window was disabled before, but with a void return that value is not
    /// available here.
    /// </summary>
    [DllImport("user32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern void EnableWindow(int p0, int p1);

    /// <summary>
    /// Returns nonzero only when all four coordinates match. So (0,0,10,10) and (0,0,10,11) compare
    /// unequal even though they overlap almost entirely.
    /// </summary>
    [DllImport("user32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern int EqualRect(tagRECT* p0, tagRECT* p1);

    /// <summary>
    /// Paints region p1 with brush p2 in context p0, reading the region's coordinates as logical
    /// units. The brush is used for this fill only and is not selected into the context.
    /// </summary>
    [DllImport("gdi32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern int FillRgn(int p0, HRGN__* p1, HBRUSH__* p2);

    /// <summary>
    /// Returns the handle of the object of type p1 now selected in p0, for example OBJ_PEN 1,
    /// OBJ_BRUSH 2 or OBJ_FONT 6. The selection does not change, so the object stays owned by
    /// whoever selected it.
    /// </summary>
    [DllImport("gdi32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern int GetCurrentObject(int p0, uint p1);

    /// <summary>
    /// Returns a device context for the client area of window p0, for the whole screen when p0 is
    /// 0, or 0 on failure. Every context obtained here must be handed back through ReleaseDC with
    /// the same window handle.
    /// </summary>
    [DllImport("user32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern int GetDC(int p0);

    /// <summary>
    /// Reads one capability of context p0 by index, such as LOGPIXELSY (90) for vertical pixels per
    /// inch. Example: at 96 per inch, a 12-point height is 12 * 96 / 72 = 16 pixels.
    /// </summary>
    [DllImport("gdi32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern int GetDeviceCaps(int p0, int p1);

    /// <summary>
    /// Returns a system-owned pen, brush or font by index, such as WHITE_BRUSH 0, NULL_BRUSH 5 or
    /// BLACK_PEN 7. Stock objects can be selected freely, and deleting them has no effect.
    /// </summary>
    [DllImport("gdi32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern int GetStockObject(int p0);

    /// <summary>
    /// p1 is a zero-based position in menu p0. The call returns 0 when the item there opens no
    /// submenu, so the result needs a zero check before it is used as a menu handle.
    /// </summary>
    [DllImport("user32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern int GetSubMenu(int p0, int p1);

    /// <summary>
    /// Fills the TEXTMETRICW at p1 with the metrics of the font now selected in p0 and returns zero
    /// on failure. The structure must be writable memory of the full TEXTMETRICW size.
    /// </summary>
    [DllImport("gdi32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern int GetTextMetricsW(HDC__* p0, tagTEXTMETRICW* p1);

    /// <summary>
    /// Uses the same export as the overload above but takes the device context as an int instead of
    /// a typed pointer.
    /// </summary>
    [DllImport("gdi32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern int GetTextMetricsW(int p0, tagTEXTMETRICW* p1);

    /// <summary>
    /// Adds an area of window p0's client area to its update region, where a null p1 means the
    /// whole client area. A nonzero p2 has the background erased when painting begins. The repaint
    /// happens later through WM_PAINT, not inside this call.
    /// </summary>
    [DllImport("user32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern void InvalidateRect(HWND__* p0, void* p1, int p2);

    /// <summary>
    /// Uses the same export but takes the window as int and the area as a tagRECT pointer in client
    /// coordinates.
    /// </summary>
    [DllImport("user32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern void InvalidateRect(int p0, tagRECT* p1, int p2);

    /// <summary>
    /// The reverse of DPtoLP, converting p2 points from logical to device units in place. Example:
    /// under MM_TEXT with a viewport origin of (5,5) and a window origin of (0,0), the logical
    /// point (10,10) becomes (15,15).
    /// </summary>
    [DllImport("gdi32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern int LPtoDP(int p0, tagPOINT* p1, int p2);

    /// <summary>
    /// The cursor name crosses as a ushort, so only integer ids fit. With p0 = 0 it loads a system
    /// cursor such as IDC_ARROW (32512) or IDC_IBEAM (32513). Cursors loaded this way are shared,
    /// and the caller does not destroy them.
    /// </summary>
    [DllImport("user32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern HICON__* LoadCursorW(int p0, ushort p1);

    /// <summary>
    /// Loads the menu with resource id p1 from module p0 and returns its handle, or 0 when there is
    /// none. A menu that is never attached to a window stays the caller's to destroy.
    /// </summary>
    [DllImport("user32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern int LoadMenuW(int p0, ushort p1);

    /// <summary>
    /// Replaces the item named by p1, read as a command id or a position according to MF_BYCOMMAND
    /// or MF_BYPOSITION in p2. p3 is the new command id, or a submenu handle when p2 includes
    /// MF_POPUP. With MF_STRING, p4 points to null-terminated UTF-16 text that the system copies,
    /// so the buffer only needs to stay fixed during the call.
    /// </summary>
    [DllImport("user32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern int ModifyMenuW(int p0, uint p1, uint p2, uint p3, char* p4);

    /// <summary>
    /// The point is passed by value and the rectangle by pointer. Left and top edges count as
    /// inside but right and bottom do not, so in (0,0,10,10) the points (0,0) and (9,9) are inside
    /// and (10,5) is outside.
    /// </summary>
    [DllImport("user32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern int PtInRect(tagRECT* p0, tagPOINT p1);

    /// <summary>
    /// Works like Ellipse: the selected pen draws the outline and the selected brush fills the
    /// interior. p1..p4 give left, top, right and bottom in logical units.
    /// </summary>
    [DllImport("gdi32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern int Rectangle(int p0, int p1, int p2, int p3, int p4);

    /// <summary>
    /// Returns 1 when the context was released and 0 when it was not. p0 must be the same window
    /// handle that was given to GetDC.
    /// </summary>
    [DllImport("user32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern int ReleaseDC(int p0, int p1);

    /// <summary>
    /// Sends message p1 and waits for the window procedure to return. When the window belongs to
    /// another thread, the call blocks until that thread handles it. The four SendMessageW
    /// overloads share one export and differ only in how the handle and message parameters are
    /// typed.
    /// </summary>
    [DllImport("user32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern int SendMessageW(HWND__* p0, uint p1, uint p2, int p3);

    /// <summary>
    /// Lets a header-control message such as HDM_GETITEMW or HDM_SETITEMW carry an HD_ITEMW by
    /// pointer. The mask field must be set first, because the control reads or fills only the
    /// members it names.
    /// </summary>
    [DllImport("user32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern int SendMessageW(int p0, uint p1, uint p2, _HD_ITEMW* p3);

    /// <summary>
    /// This overload passes the window handle and both message parameters as plain integers.
    /// </summary>
    [DllImport("user32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern int SendMessageW(int p0, uint p1, uint p2, int p3);

    /// <summary>
    /// Here wParam is typed as a raw pointer and the message result is discarded.
    /// </summary>
    [DllImport("user32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern void SendMessageW(int p0, uint p1, void* p2, int p3);

    /// <summary>
    /// C# char is UTF-16, which matches the W function, so p0 must point to a null-terminated wide
    /// path kept fixed for the call. The current directory belongs to the whole process, so
    /// relative paths opened on any thread follow it. Returns zero on failure, and
    /// Marshal.GetLastWin32Error then gives the reason.
    /// </summary>
    [DllImport("kernel32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern int SetCurrentDirectoryW(char* p0);

    /// <summary>
    /// Sets the mouse cursor shape and returns the previous cursor handle, or 0 if there was none.
    /// Passing 0 removes the cursor from the screen.
    /// </summary>
    [DllImport("user32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern int SetCursor(int p0);

    /// <summary>
    /// Writes into p0 the smallest rectangle that holds both p1 and p2, ignoring either one if it
    /// is empty. Returns zero when the result is empty. Example: (0,0,10,10) and (5,5,20,15) give
    /// (0,0,20,15).
    /// </summary>
    [DllImport("user32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern int UnionRect(tagRECT* p0, tagRECT* p1, tagRECT* p2);

    /// <summary>
    /// The C runtime's reaction to an invalid argument: it calls the registered invalid-parameter
    /// handler, and under the default handler the process ends.
    /// </summary>
    [DllImport("msvcr80.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern int _invalid_parameter_noinfo();

    /// <summary>
    /// Returns a pointer to an MFC AFX_MSGMAP. MFC routes a message by searching a map's entries
    /// and then following its link to the base class map.
    /// </summary>
    [DllImport("CoverModule.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern AFX_MSGMAP* aki();

    /// <summary>
    /// Under ThisCall on x86 the first argument, here the CCdcoverDoc pointer, goes in ECX as the
    /// instance pointer, and the callee removes any stack arguments. The object must stay at a
    /// fixed address while the call runs.
    /// </summary>
    [DllImport("CoverModule.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern void akk(CCdcoverDoc* p0);

    /// <summary>
    /// Has the same no-argument, message-map-returning shape as aki.
    /// </summary>
    [DllImport("CoverModule.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern AFX_MSGMAP* alu();

    /// <summary>
    /// Takes a CCDCoverFrame pointer as the ThisCall instance and returns nothing.
    /// </summary>
    [DllImport("CoverModule.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern void alx(CCDCoverFrame* p0);

    /// <summary>
    /// Takes a std.ci pointer as the instance. aor below and the leading argument of asj use the
    /// same type.
    /// </summary>
    [DllImport("CoverModule.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern void anl(std.ci* p0);

    /// <summary>
    /// Takes a std.cf pointer as the instance, the same type that asg takes first.
    /// </summary>
    [DllImport("CoverModule.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern void aob(std.cf* p0);

    /// <summary>
    /// The native result is a one-byte bool, so MarshalAs U1 reads only the low byte of the return
    /// register. With the default four-byte BOOL marshalling, stale upper bytes could turn false
    /// into true. The uint follows the std.ci instance as a 32-bit unsigned argument.
    /// </summary>
    [DllImport("CoverModule.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe extern bool aor(std.ci* p0, uint p1);

    /// <summary>
    /// Takes a std.cj pointer as the instance, the same type that ape and asm use.
    /// </summary>
    [DllImport("CoverModule.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern void apd(std.cj* p0);

    /// <summary>
    /// Has the same one-byte bool return and argument shape as aor, with std.cj as the instance.
    /// </summary>
    [DllImport("CoverModule.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe extern bool ape(std.cj* p0, uint p1);

    /// <summary>
    /// Takes a std.ck pointer as the instance, the same type that app and asp use.
    /// </summary>
    [DllImport("CoverModule.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern void apo(std.ck* p0);

    /// <summary>
    /// Has the same one-byte bool return and argument shape as aor, with std.ck as the instance.
    /// </summary>
    [DllImport("CoverModule.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe extern bool app(std.ck* p0, uint p1);

    [DllImport("CoverModule.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern void apz();

    /// <summary>
    /// Takes three CCoverGrafik pointers and returns one. asi, asl and aso below repeat this shape
    /// for CCoverColumn, CCoverTextBox and CCoverZweckform.
    /// </summary>
    [DllImport("CoverModule.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern CCoverGrafik* asf(CCoverGrafik* p0, CCoverGrafik* p1, CCoverGrafik* p2);

    /// <summary>
    /// Has the shape of asf with a leading std.cf pointer as the instance. asj, asm and asp pair
    /// std.ci, std.cj and std.ck with their element types in the same way.
    /// </summary>
    [DllImport("CoverModule.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern CCoverGrafik* asg(std.cf* p0, CCoverGrafik* p1, CCoverGrafik* p2, CCoverGrafik* p3);

    /// <summary>
    /// Has the asf shape with CCoverColumn as the element type.
    /// </summary>
    [DllImport("CoverModule.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern CCoverColumn* asi(CCoverColumn* p0, CCoverColumn* p1, CCoverColumn* p2);

    /// <summary>
    /// Has the asg shape for CCoverColumn, with std.ci as the instance, the type anl and aor take.
    /// </summary>
    [DllImport("CoverModule.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern CCoverColumn* asj(std.ci* p0, CCoverColumn* p1, CCoverColumn* p2, CCoverColumn* p3);

    /// <summary>
    /// Has the asf shape with CCoverTextBox as the element type.
    /// </summary>
    [DllImport("CoverModule.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern CCoverTextBox* asl(CCoverTextBox* p0, CCoverTextBox* p1, CCoverTextBox* p2);

    /// <summary>
    /// Has the asg shape for CCoverTextBox, with std.cj as the instance.
    /// </summary>
    [DllImport("CoverModule.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern CCoverTextBox* asm(std.cj* p0, CCoverTextBox* p1, CCoverTextBox* p2, CCoverTextBox* p3);

    /// <summary>
    /// Has the asf shape with CCoverZweckform as the element type.
    /// </summary>
    [DllImport("CoverModule.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern CCoverZweckform* aso(CCoverZweckform* p0, CCoverZweckform* p1, CCoverZweckform* p2);

    /// <summary>
    /// Has the asg shape for CCoverZweckform, with std.ck as the instance.
    /// </summary>
    [DllImport("CoverModule.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern CCoverZweckform* asp(std.ck* p0, CCoverZweckform* p1, CCoverZweckform* p2, CCoverZweckform* p3);

    /// <summary>
    /// Takes a uint and an int and returns a CCoverGrafik pointer. Under ThisCall the uint goes in
    /// ECX and the int on the stack. bey, bmv and bna share this argument shape but return ATL.cd,
    /// CTextElement and CCoverFrame pointers.
    /// </summary>
    [DllImport("CoverModule.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern CCoverGrafik* asw(uint p0, int p1);

    /// <summary>
    /// Takes a CCoverZweckform instance plus one int, which becomes the single stack argument the
    /// callee pops.
    /// </summary>
    [DllImport("CoverModule.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern void avv(CCoverZweckform* p0, int p1);

    /// <summary>
    /// Takes two pointers of the same type, with the first as the ThisCall instance. ayg, bql, bqx
    /// and bzo follow this pattern for their own types.
    /// </summary>
    [DllImport("CoverModule.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern void avy(std.ea* p0, std.ea* p1);

    /// <summary>
    /// Follows the two-same-type-pointer pattern with CCoverFormat.
    /// </summary>
    [DllImport("CoverModule.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern void ayg(CCoverFormat* p0, CCoverFormat* p1);

    /// <summary>
    /// The ushort limits the second argument to 0 through 65535. It is still pushed as a full
    /// 4-byte stack slot, followed by the CWnd pointer.
    /// </summary>
    [DllImport("CoverModule.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern int ayx(CDialog* p0, ushort p1, CWnd* p2);

    /// <summary>
    /// Takes a CToolBar instance and a ushort that, as in ayx, is limited to 0 through 65535, and
    /// returns an int.
    /// </summary>
    [DllImport("CoverModule.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern int azg(CToolBar* p0, ushort p1);

    /// <summary>
    /// Returns a message map pointer, like aki.
    /// </summary>
    [DllImport("CoverModule.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern AFX_MSGMAP* azp();

    /// <summary>
    /// Takes only the instance pointer. azx, bqm, bqv, bwg, bwh, cdv, cen, cfa, cgr and cea share
    /// this single-pointer, void form for their own types.
    /// </summary>
    [DllImport("CoverModule.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern void azr(CCdcoverView* p0);

    /// <summary>
    /// Has the single-pointer form with a CCover instance.
    /// </summary>
    [DllImport("CoverModule.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern void azx(CCover* p0);

    /// <summary>
    /// Takes the CCdcoverView as instance plus one int and returns an int. bbb and bbt use the same
    /// instance type.
    /// </summary>
    [DllImport("CoverModule.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern int bal(CCdcoverView* p0, int p1);

    /// <summary>
    /// Takes two ints after the CCdcoverView instance, so on x86 the callee pops 8 bytes, and
    /// returns nothing.
    /// </summary>
    [DllImport("CoverModule.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern void bbb(CCdcoverView* p0, int p1, int p2);

    /// <summary>
    /// Takes the CCdcoverView instance and nothing else, and returns an int.
    /// </summary>
    [DllImport("CoverModule.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern int bbt(CCdcoverView* p0);

    /// <summary>
    /// Under ThisCall the lone int goes in ECX rather than on the stack. brw, cha, chb and the int
    /// overloads of cfg and cgw pass a single int the same way.
    /// </summary>
    [DllImport("CoverModule.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern void bce(int p0);

    /// <summary>
    /// Takes a std.fk pointer as the instance, the same type btm takes first.
    /// </summary>
    [DllImport("CoverModule.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern void bcj(std.fk* p0);

    /// <summary>
    /// Takes a std.bv instance and an int. bdv uses the same instance type.
    /// </summary>
    [DllImport("CoverModule.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern void bdl(std.bv* p0, int p1);

    /// <summary>
    /// Takes only the std.bv instance and returns a CCoverTextBox pointer.
    /// </summary>
    [DllImport("CoverModule.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern CCoverTextBox* bdv(std.bv* p0);

    [DllImport("CoverModule.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern void bec();

    /// <summary>
    /// Takes a std.fj instance and one int and returns nothing.
    /// </summary>
    [DllImport("CoverModule.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern void bel(std.fj* p0, int p1);

    /// <summary>
    /// Takes three ATL.cd pointers and returns one, the same shape as asf. bff adds a std.fy
    /// pointer as a fourth argument.
    /// </summary>
    [DllImport("CoverModule.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern ATL.cd* bem(ATL.cd* p0, ATL.cd* p1, ATL.cd* p2);

    /// <summary>
    /// Has the uint-and-int shape of asw but returns an ATL.cd pointer.
    /// </summary>
    [DllImport("CoverModule.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern ATL.cd* bey(uint p0, int p1);

    /// <summary>
    /// Has the bem shape with a trailing std.fy pointer, so on x86 three pointers go on the stack,
    /// 12 bytes popped by the callee.
    /// </summary>
    [DllImport("CoverModule.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern ATL.cd* bff(ATL.cd* p0, ATL.cd* p1, ATL.cd* p2, std.fy* p3);

    /// <summary>
    /// Has the asl shape with a trailing std.cv pointer. bnk, bno, bns, bum and buq do the same for
    /// CCoverGrafik, CTextElement, CCoverFrame, CCoverFormat and CCoverZweckform with their own
    /// trailing types.
    /// </summary>
    [DllImport("CoverModule.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern CCoverTextBox* bfj(CCoverTextBox* p0, CCoverTextBox* p1, CCoverTextBox* p2, std.cv* p3);

    /// <summary>
    /// Takes a CCover instance, an MFC CDC and four ints. Under ThisCall the five stack arguments,
    /// 20 bytes on x86, are removed by the callee.
    /// </summary>
    [DllImport("CoverModule.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern int biq(CCover* p0, CDC* p1, int p2, int p3, int p4, int p5);

    [DllImport("CoverModule.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern void bla();

    [DllImport("CoverModule.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern void blg();

    /// <summary>
    /// Takes a std.bt instance and an int. bmh and bmi use the same shape with std.gt and std.gu.
    /// </summary>
    [DllImport("CoverModule.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern void bmg(std.bt* p0, int p1);

    /// <summary>
    /// Has the bmg shape with std.gt as the instance.
    /// </summary>
    [DllImport("CoverModule.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern void bmh(std.gt* p0, int p1);

    /// <summary>
    /// Has the bmg shape with std.gu as the instance.
    /// </summary>
    [DllImport("CoverModule.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern void bmi(std.gu* p0, int p1);

    /// <summary>
    /// Has the uint-and-int shape of asw and returns a CTextElement pointer.
    /// </summary>
    [DllImport("CoverModule.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern CTextElement* bmv(uint p0, int p1);

    /// <summary>
    /// Has the uint-and-int shape of asw and returns a CCoverFrame pointer.
    /// </summary>
    [DllImport("CoverModule.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern CCoverFrame* bna(uint p0, int p1);

    /// <summary>
    /// Has the four-argument form of asf, with a std.cl pointer last.
    /// </summary>
    [DllImport("CoverModule.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern CCoverGrafik* bnk(CCoverGrafik* p0, CCoverGrafik* p1, CCoverGrafik* p2, std.cl* p3);

    /// <summary>
    /// Has the four-argument element form for CTextElement, ending in a std.fs pointer.
    /// </summary>
    [DllImport("CoverModule.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern CTextElement* bno(CTextElement* p0, CTextElement* p1, CTextElement* p2, std.fs* p3);

    /// <summary>
    /// Has the four-argument element form for CCoverFrame, ending in a std.fv pointer.
    /// </summary>
    [DllImport("CoverModule.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern CCoverFrame* bns(CCoverFrame* p0, CCoverFrame* p1, CCoverFrame* p2, std.fv* p3);

    /// <summary>
    /// Returns a message map pointer, like aki. bpz and bqh below share this form.
    /// </summary>
    [DllImport("CoverModule.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern AFX_MSGMAP* bpr();

    [DllImport("CoverModule.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern AFX_MSGMAP* bpz();

    [DllImport("CoverModule.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern AFX_MSGMAP* bqh();

    /// <summary>
    /// Takes two CCoverGrafik pointers, with the first as the instance.
    /// </summary>
    [DllImport("CoverModule.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern void bql(CCoverGrafik* p0, CCoverGrafik* p1);

    /// <summary>
    /// Has the single-pointer form with a CCoverGrafik instance.
    /// </summary>
    [DllImport("CoverModule.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern void bqm(CCoverGrafik* p0);

    /// <summary>
    /// Has the single-pointer form with a CCoverTextBox instance.
    /// </summary>
    [DllImport("CoverModule.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern void bqv(CCoverTextBox* p0);

    /// <summary>
    /// Takes two CCoverTextBox pointers, with the first as the instance.
    /// </summary>
    [DllImport("CoverModule.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern void bqx(CCoverTextBox* p0, CCoverTextBox* p1);

    /// <summary>
    /// Passes a single int in ECX and returns an int.
    /// </summary>
    [DllImport("CoverModule.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern int brw(int p0);

    /// <summary>
    /// Passes the int in ECX and the CWnd pointer on the stack, and returns an int.
    /// </summary>
    [DllImport("CoverModule.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern int brx(int p0, CWnd* p1);

    /// <summary>
    /// Takes a std.bx instance and an int. btj below takes std.bw in the same way.
    /// </summary>
    [DllImport("CoverModule.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern void bti(std.bx* p0, int p1);

    [DllImport("CoverModule.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern void btj(std.bw* p0, int p1);

    /// <summary>
    /// Takes the std.fk instance followed by three ATL.cd pointers, 12 bytes of stack arguments on
    /// x86, and returns an int.
    /// </summary>
    [DllImport("CoverModule.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern int btm(std.fk* p0, ATL.cd* p1, ATL.cd* p2, ATL.cd* p3);

    /// <summary>
    /// Has the four-argument element form for CCoverFormat, ending in a std.ed pointer.
    /// </summary>
    [DllImport("CoverModule.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern CCoverFormat* bum(CCoverFormat* p0, CCoverFormat* p1, CCoverFormat* p2, std.ed* p3);

    /// <summary>
    /// Has the four-argument element form for CCoverZweckform, ending in a std.cz pointer.
    /// </summary>
    [DllImport("CoverModule.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern CCoverZweckform* buq(CCoverZweckform* p0, CCoverZweckform* p1, CCoverZweckform* p2, std.cz* p3);

    /// <summary>
    /// Takes a CArchive instance and an int and returns a CArchive pointer. This int can only carry
    /// a value into native code.
    /// </summary>
    [DllImport("CoverModule.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern CArchive* bve(CArchive* p0, int p1);

    /// <summary>
    /// Matches bve except that it takes an int pointer, so native code can write a value back into
    /// the caller's variable, which must stay fixed during the call.
    /// </summary>
    [DllImport("CoverModule.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern CArchive* bvf(CArchive* p0, int* p1);

    [DllImport("CoverModule.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern AFX_MSGMAP* bvt();

    [DllImport("CoverModule.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern AFX_MSGMAP* bvz();

    /// <summary>
    /// Takes a CCoverZweckformDlg instance only. bwh below has the identical signature.
    /// </summary>
    [DllImport("CoverModule.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern void bwg(CCoverZweckformDlg* p0);

    [DllImport("CoverModule.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern void bwh(CCoverZweckformDlg* p0);

    /// <summary>
    /// Takes two CTextElement pointers and, like aor, returns a one-byte bool read through
    /// MarshalAs U1.
    /// </summary>
    [DllImport("CoverModule.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe extern bool bzn(CTextElement* p0, CTextElement* p1);

    /// <summary>
    /// Takes two CTextElement pointers, with the first as the instance, and returns nothing.
    /// </summary>
    [DllImport("CoverModule.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern void bzo(CTextElement* p0, CTextElement* p1);

    /// <summary>
    /// Takes a CTextElement instance and an MFC CDC pointer and returns an int.
    /// </summary>
    [DllImport("CoverModule.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern int bzp(CTextElement* p0, CDC* p1);

    /// <summary>
    /// Takes an MFC CDocument as the instance and returns an int.
    /// </summary>
    [DllImport("CoverModule.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern int ccq(CDocument* p0);

    /// <summary>
    /// Returns an MFC CRuntimeClass record, which MFC uses for IsKindOf checks and for dynamic
    /// creation through CreateObject. cev, cgm, cie and cih return the same type.
    /// </summary>
    [DllImport("CoverModule.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern CRuntimeClass* cct();

    /// <summary>
    /// Takes an ATL.ce instance and an int and returns an int. cds and cdx take the same instance
    /// type alone.
    /// </summary>
    [DllImport("CoverModule.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern int ccv(ATL.ce* p0, int p1);

    /// <summary>
    /// sbyte* is an 8-bit character pointer, unlike the 16-bit char* of the W functions, so text
    /// behind it is read one byte per unit.
    /// </summary>
    [DllImport("CoverModule.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern sbyte* cdb(void* p0);

    /// <summary>
    /// Takes an ATL.cd instance and an int and returns an int.
    /// </summary>
    [DllImport("CoverModule.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern int cdf(ATL.cd* p0, int p1);

    /// <summary>
    /// Takes a CFrameWnd instance and four ints, 16 bytes popped by the callee on x86, and returns
    /// an int.
    /// </summary>
    [DllImport("CoverModule.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern int cdh(CFrameWnd* p0, int p1, int p2, int p3, int p4);

    /// <summary>
    /// All three cdi overloads bind to the single cdi export, since no EntryPoint is set. The
    /// overload a caller picks decides what lands in ECX and on the stack, so it has to match what
    /// the native side reads.
    /// </summary>
    [DllImport("CoverModule.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern void cdi(ATL.cd* p0, ATL.cd* p1);

    /// <summary>
    /// Passes the ATL.cd pointer in ECX and an int on the stack, and returns nothing.
    /// </summary>
    [DllImport("CoverModule.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern void cdi(ATL.cd* p0, int p1);

    /// <summary>
    /// Puts the int in ECX and the ATL.cd pointer on the stack, and returns an int.
    /// </summary>
    [DllImport("CoverModule.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern int cdi(int p0, ATL.cd* p1);

    /// <summary>
    /// Takes a CFrameWnd instance and an int. cdr below takes the same instance alone and returns
    /// an int.
    /// </summary>
    [DllImport("CoverModule.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern void cdq(CFrameWnd* p0, int p1);

    [DllImport("CoverModule.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern int cdr(CFrameWnd* p0);

    [DllImport("CoverModule.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern int cds(ATL.ce* p0);

    /// <summary>
    /// Has the single-pointer form with a CDialog instance. cgr and cgx use the same instance type.
    /// </summary>
    [DllImport("CoverModule.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern void cdv(CDialog* p0);

    [DllImport("CoverModule.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern int cdx(ATL.ce* p0);

    /// <summary>
    /// The two char* arguments cross as UTF-16 pointers without copying, so their buffers must stay
    /// fixed until the call returns. The uint follows as a 32-bit unsigned value.
    /// </summary>
    [DllImport("CoverModule.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern int cdy(CWnd* p0, char* p1, char* p2, uint p3);

    [DllImport("CoverModule.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern void cea(ATL.cd* p0);

    /// <summary>
    /// Returns a pointer to a Win32 MSG record holding the window, message, wParam, lParam, time
    /// and point. The memory behind it stays owned by native code.
    /// </summary>
    [DllImport("CoverModule.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern tagMSG* ced();

    /// <summary>
    /// CREATESTRUCTW holds a window's creation parameters, such as class, style, position, size and
    /// parent. Passing it by pointer lets native code read it in place. cge below takes the same
    /// structure with a CView instance.
    /// </summary>
    [DllImport("CoverModule.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern int cee(CFrameWnd* p0, tagCREATESTRUCTW* p1);

    /// <summary>
    /// Has the single-pointer form with an MFC CControlBar instance.
    /// </summary>
    [DllImport("CoverModule.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern void cen(CControlBar* p0);

    [DllImport("CoverModule.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern CRuntimeClass* cev();

    /// <summary>
    /// Has the single-pointer form with an MFC CView instance.
    /// </summary>
    [DllImport("CoverModule.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern void cfa(CView* p0);

    /// <summary>
    /// Both cfg overloads reach the same export. This one passes an int in ECX.
    /// </summary>
    [DllImport("CoverModule.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern int cfg(int p0);

    /// <summary>
    /// This overload passes a raw pointer in ECX and returns an int.
    /// </summary>
    [DllImport("CoverModule.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern int cfg(void* p0);

    /// <summary>
    /// Takes an int and returns an MFC CMenu pointer. cfo takes that type as its instance.
    /// </summary>
    [DllImport("CoverModule.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern CMenu* cfn(int p0);

    /// <summary>
    /// Takes a CMenu instance and an int and returns an int.
    /// </summary>
    [DllImport("CoverModule.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern int cfo(CMenu* p0, int p1);

    /// <summary>
    /// Takes an int and returns an MFC CDC pointer.
    /// </summary>
    [DllImport("CoverModule.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern CDC* cfr(int p0);

    /// <summary>
    /// Takes an MFC CWnd as the instance and returns an int.
    /// </summary>
    [DllImport("CoverModule.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern int cft(CWnd* p0);

    /// <summary>
    /// Takes a CView instance and an MFC CPrintInfo, which carries per-print-job state such as the
    /// page range and current page.
    /// </summary>
    [DllImport("CoverModule.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern int cfw(CView* p0, CPrintInfo* p1);

    /// <summary>
    /// Takes an MFC CGdiObject, the wrapper around a GDI handle, as the instance, plus a raw
    /// pointer, and returns an int.
    /// </summary>
    [DllImport("CoverModule.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern int cgd(CGdiObject* p0, void* p1);

    /// <summary>
    /// Takes the CREATESTRUCTW pointer described at cee, with a CView instance.
    /// </summary>
    [DllImport("CoverModule.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern int cge(CView* p0, tagCREATESTRUCTW* p1);

    [DllImport("CoverModule.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern CRuntimeClass* cgm();

    [DllImport("CoverModule.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern void cgr(CDialog* p0);

    /// <summary>
    /// Both cgw overloads share one export. This one passes a CWnd instance and an int and returns
    /// nothing.
    /// </summary>
    [DllImport("CoverModule.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern void cgw(CWnd* p0, int p1);

    /// <summary>
    /// This overload passes only an int, in ECX, and returns an int.
    /// </summary>
    [DllImport("CoverModule.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern int cgw(int p0);

    /// <summary>
    /// Takes a CDialog instance and returns an int.
    /// </summary>
    [DllImport("CoverModule.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern int cgx(CDialog* p0);

    /// <summary>
    /// Takes twelve arguments. Under ThisCall on x86 the first int goes in ECX, and the other
    /// eleven, 44 bytes, go on the stack and are removed by the callee. The last one is unsigned.
    /// </summary>
    [DllImport("CoverModule.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern void cgz(int p0, int p1, int p2, int p3, int p4, int p5, int p6, int p7, int p8, int p9, int p10, uint p11);

    /// <summary>
    /// Passes a single int in ECX and returns nothing. chb below has the same shape.
    /// </summary>
    [DllImport("CoverModule.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern void cha(int p0);

    [DllImport("CoverModule.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern void chb(int p0);

    /// <summary>
    /// Takes a CArchive instance, a raw pointer and a uint, and returns nothing. The memory behind
    /// the pointer must stay fixed during the call.
    /// </summary>
    [DllImport("CoverModule.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern void chx(CArchive* p0, void* p1, uint p2);

    /// <summary>
    /// Has the same arguments as chx but returns an int.
    /// </summary>
    [DllImport("CoverModule.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern int cia(CArchive* p0, void* p1, uint p2);

    [DllImport("CoverModule.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern CRuntimeClass* cie();

    [DllImport("CoverModule.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern CRuntimeClass* cih();

    /// <summary>
    /// Releases a block obtained from malloc. Freeing a null pointer does nothing, and each block
    /// may be freed only once.
    /// </summary>
    [DllImport("msvcr80.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern void free(void* p0);

    /// <summary>
    /// Returns the absolute value of a 32-bit int, so labs(-7) is 7. int.MinValue, -2147483648, has
    /// no positive counterpart in 32 bits, and C leaves its result undefined.
    /// </summary>
    [DllImport("msvcr80.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern int labs(int p0);

    /// <summary>
    /// Returns p0 bytes of uninitialised memory, or null when the block can't be had, so the result
    /// needs a null check. For malloc(0), C allows either null or a unique pointer.
    /// </summary>
    [DllImport("msvcr80.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern void* malloc(uint p0);

    /// <summary>
    /// Fills p2 bytes starting at p0 with the low byte of p1, so memset(p, 0x1FF, 4) writes four
    /// 0xFF bytes. C returns the destination pointer, received here as int. As Cdecl, the caller
    /// pops the 12 bytes of arguments on x86.
    /// </summary>
    [DllImport("msvcr80.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern int memset(void* p0, int p1, uint p2);
}
