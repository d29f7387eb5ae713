/*
 * Thin wrappers let the rest of the program drive MFC and Win32 objects through raw pointers and
 * fixed field offsets, alongside vector and iterator helpers for text elements (124-byte stride),
 * cover frames (24-byte stride) and cover graphics (64-byte stride). The GDI and window wrappers
 * read a native handle out of the object and pass it to the Win32 call, returning its result
 * unchanged. On a device context, drawing calls use the handle at offset 4, while coordinate
 * conversion and metric queries use the one at offset 8; GDI objects keep their handle at offset 4
 * and windows at offset 32. The container helpers share one layout: the first word is an owner tag
 * copied into iterators, and the words at offsets 12, 16 and 20 mark storage start, end of used
 * elements and end of capacity. Iterator comparisons call _invalid_parameter_noinfo when the owner
 * tags are zero or differ. The last helpers wire DDX data exchange, validation and message maps
 * for the cover string and value dialogs.
 */
using memory_allocation;
using CDialog_functions;
using DDX_functions;
using MFC_Classes;
using cd_functions;
using cf_functions;
using cl_functions;
using ModuleDeclarations;
using Configuration;
using mmCover;
using mmCoverLabeling;
using std;
using vector_tools;

    internal partial class Module1
    {
        /// <summary>
        /// Returns the raw 32-bit value stored at offset 128 of the color dialog object,
        /// reinterpreted as unsigned.
        /// </summary>
        internal static unsafe uint bgx(CColorDialog* b) {
               uint d = (uint)(*(int*)((nint)b + 128));
               return d;
           }

        /// <summary>
        /// Passes the menu handle held at offset 4 to EnableMenuItem and returns its result, which
        /// is the item's previous state; the Win32 failure value of -1 becomes 4294967295 after the
        /// unsigned cast.
        /// </summary>
        internal static unsafe uint bgy(CMenu* b, uint nIDEnableItem, uint nEnable) {
               uint d = (uint)EnableMenuItem(*(int*)((nint)b + 4), nIDEnableItem, nEnable);
               return d;
           }

        /// <summary>
        /// Fetches the native submenu at position nPos and hands that handle to cfn, whose returned
        /// CMenu pointer is passed back to the caller.
        /// </summary>
        internal static unsafe CMenu* bgz(CMenu* b, int nPos) {
               CMenu* d = cfn(GetSubMenu(*(int*)((nint)b + 4), nPos));
               return d;
           }

        /// <summary>
        /// Finds the module holding the resource through AfxFindResourceHandle, loads the menu from
        /// it, and passes the loaded handle together with b to cfo, returning cfo's result.
        /// </summary>
        internal static unsafe int bha(CMenu* b, uint nIDResource) {
               int d = cfo(b, LoadMenuW(AfxFindResourceHandle((ushort)nIDResource, 4), (ushort)nIDResource));
               return d;
           }

        /// <summary>
        /// The flags and point arguments are ignored; the handler only forwards the window to cft.
        /// </summary>
        internal static unsafe void bhe(CWnd* b, uint nFlags, CPoint point) {
               cft(b);
           }

        /// <summary>
        /// Releases a device context taken from this window: the window handle comes from offset 32
        /// and the DC handle from offset 4 of the CDC. It is meant to pair with a DC obtained
        /// through bhg.
        /// </summary>
        internal static unsafe int bhf(CWnd* b, CDC* pDC) {
               int d = ReleaseDC(*(int*)((nint)b + 32), *(int*)((nint)pDC + 4));
               return d;
           }

        /// <summary>
        /// Treats the rectangle as two consecutive POINTs (left/top, then right/bottom), so the
        /// count of 2 converts both corners in place from device to logical coordinates using the
        /// DC handle at offset 8.
        /// </summary>
        internal static unsafe void bgl(CDC* b, tagRECT* lpRect) {
               DPtoLP(*(int*)((nint)b + 8), (tagPOINT*)lpRect, 2);
           }

        /// <summary>
        /// Gets the window's device context from the handle at offset 32 and wraps it via cfr; the
        /// DC should later be released through bhf.
        /// </summary>
        internal static unsafe CDC* bhg(CWnd* b) {
               CDC* d = cfr(GetDC(*(int*)((nint)b + 32)));
               return d;
           }

        /// <summary>
        /// Returns nonzero when the point lies inside the rectangle. Win32 excludes the right and
        /// bottom edges, so for (0,0,10,10) the point (5,5) gives nonzero and (10,5) gives 0.
        /// </summary>
        internal static unsafe int bhh(CRect* b, tagPOINT point) {
               int d = PtInRect((tagRECT*)b, point);
               return d;
           }

        /// <summary>
        /// Returns the absolute value by delegating to labs.
        /// </summary>
        internal static int abs(int _X) {
               int b = labs(_X);
               return b;
           }

        /// <summary>
        /// The window, hit-test and message arguments are ignored; the result of cft on this window
        /// is returned as is.
        /// </summary>
        internal static unsafe int bhi(CWnd* b, CWnd* pWnd, uint nHitTest, uint message) {
               int d = cft(b);
               return d;
           }

        /// <summary>
        /// Ignores flags and point and forwards to cft, matching bhe and bhk.
        /// </summary>
        internal static unsafe void bhj(CWnd* b, uint nFlags, CPoint point) {
               cft(b);
           }

        internal static unsafe void bhk(CWnd* b, uint nFlags, CPoint point) {
               cft(b);
           }

        /// <summary>
        /// Reads the application object pointer stored at offset 4 of the current module state.
        /// </summary>
        internal static unsafe CWinApp* AfxGetApp() {
               CWinApp* b = (CWinApp*)*(int*)((nint)AfxGetModuleState() + 4);
               return b;
           }

        /// <summary>
        /// Locates the module holding the cursor resource, then loads that cursor by numeric ID and
        /// returns the handle, which is null if loading fails.
        /// </summary>
        internal static unsafe HICON__* bhl(CWinApp* b, uint nIDResource) {
               HICON__* d = LoadCursorW(AfxFindResourceHandle((ushort)nIDResource, 12), (ushort)nIDResource);
               return d;
           }

        /// <summary>
        /// Initializes a size in place (cx at offset 0, cy at offset 4) and returns the same
        /// pointer so it can be used as a constructor.
        /// </summary>
        internal static unsafe CSize* bhm(CSize* b, int initCX, int initCY) {
               *(int*)b = initCX;
               *(int*)((nint)b + 4) = initCY;
               return b;
           }

        /// <summary>
        /// Inverse of bgl: converts both corners of the rectangle in place from logical to device
        /// coordinates through the DC handle at offset 8.
        /// </summary>
        internal static unsafe void bgk(CDC* b, tagRECT* lpRect) {
               LPtoDP(*(int*)((nint)b + 8), (tagPOINT*)lpRect, 2);
           }

        /// <summary>
        /// Draws an ellipse inside the rectangle's bounds, reading left, top, right and bottom from
        /// offsets 0, 4, 8 and 12 and using the drawing handle at offset 4.
        /// </summary>
        internal static unsafe int bhn(CDC* b, tagRECT* lpRect) {
               int d = Ellipse(*(int*)((nint)b + 4), *(int*)lpRect, *(int*)((nint)lpRect + 4), *(int*)((nint)lpRect + 8), *(int*)((nint)lpRect + 12));
               return d;
           }

        /// <summary>
        /// Stores the stock object handle at offset 4, overwriting whatever handle was there, and
        /// reports 1 when the handle is non-null or 0 when GetStockObject fails.
        /// </summary>
        internal static unsafe int bhq(CGdiObject* b, int nIndex) {
               *(int*)((nint)b + 4) = GetStockObject(nIndex);
    int i;
               if (*(int*)((nint)b + 4) != 0) {
                   i = 1;
               }
               else {
                   i = 0;
               }
               int d = i;
               return d;
           }

        /// <summary>
        /// A null brush or region wrapper is mapped to a null handle instead of being dereferenced,
        /// and then both handles are passed to FillRgn on the drawing handle.
        /// </summary>
        internal static unsafe int bhs(CDC* b, CRgn* pRgn, CBrush* pBrush) {
               void* d, i;
               if (pBrush == null) {
                   i = null;
               }
               else {
                   i = (void*)*(int*)((nint)pBrush + 4);
               }
               if (pRgn == null) {
                   d = null;
               }
               else {
                   d = (void*)*(int*)((nint)pRgn + 4);
               }
               int l = FillRgn(*(int*)((nint)b + 4), (HRGN__*)d, (HBRUSH__*)i);
               return l;
           }

        /// <summary>
        /// Returns the wrapped GDI handle at offset 4, or null when the wrapper itself is null, so
        /// callers can pass optional objects without checking first.
        /// </summary>
        internal static unsafe void* bhv(CGdiObject* b) {
               int i;
               if (b == null) {
                   i = 0;
               }
               else {
                   i = *(int*)((nint)b + 4);
               }
               void* d = (void*)i;
               return d;
           }

        /// <summary>
        /// Combines the two source regions into the region b already holds, using nCombineMode.
        /// Null sources become null handles, and the return value is CombineRgn's region-type code.
        /// </summary>
        internal static unsafe int bhw(CRgn* b, CRgn* pRgn1, CRgn* pRgn2, int nCombineMode) {
               void* d, i;
               if (pRgn2 == null) {
                   i = null;
               }
               else {
                   i = (void*)*(int*)((nint)pRgn2 + 4);
               }
               if (pRgn1 == null) {
                   d = null;
               }
               else {
                   d = (void*)*(int*)((nint)pRgn1 + 4);
               }
               int l = CombineRgn(*(int*)((nint)b + 4), (HRGN__*)d, (HRGN__*)i, nCombineMode);
               return l;
           }

        /// <summary>
        /// Creates an elliptic region bounded by the given corners and passes the new handle to cgd
        /// with this object, returning cgd's result.
        /// </summary>
        internal static unsafe int bhx(CRgn* b,  int x1,  int y1,  int x2,  int y2) {
               int d = cgd((CGdiObject*)b, (void*)CreateEllipticRgn(x1, y1, x2, y2));
               return d;
           }

        /// <summary>
        /// Same as bhx but for a rectangular region.
        /// </summary>
        internal static unsafe int bhy(CRgn* b,  int x1,  int y1,  int x2,  int y2) {
               int d = cgd((CGdiObject*)b, (void*)CreateRectRgn(x1, y1, x2, y2));
               return d;
           }

        /// <summary>
        /// Normalizes the rectangle in place so that left &lt;= right and top &lt;= bottom by
        /// swapping each pair that is reversed; for example (10,5,2,8) becomes (2,5,10,8).
        /// </summary>
        internal static unsafe void bhz(CRect* b) {
    int d;
               if (*(int*)b > *(int*)((nint)b + 8)) {
                   d = *(int*)b;
                   *(int*)b = *(int*)((nint)b + 8);
                   *(int*)((nint)b + 8) = d;
               }
               if (*(int*)((nint)b + 4) > *(int*)((nint)b + 12)) {
                   d = *(int*)((nint)b + 4);
                   *(int*)((nint)b + 4) = *(int*)((nint)b + 12);
                   *(int*)((nint)b + 12) = d;
               }
           }

        /// <summary>
        /// Reinterprets the CRect as a plain tagRECT. The layouts match at the start, so no copy is
        /// made.
        /// </summary>
        internal static unsafe tagRECT* bid(CRect* b) {
               tagRECT* d = (tagRECT*)b;
               return d;
           }

        /// <summary>
        /// Initializes a point in place with x at offset 0 and y at offset 4, then returns it.
        /// </summary>
        internal static unsafe CPoint* bie(CPoint* b, int initX, int initY) {
               *(int*)b = initX;
               *(int*)((nint)b + 4) = initY;
               return b;
           }

        /// <summary>
        /// Returns the 32-bit field at offset 12 of the device context object.
        /// </summary>
        internal static unsafe int bif(CDC* b) {
               int d = *(int*)((nint)b + 12);
               return d;
           }

        internal static unsafe CObject* big(CObject* b) {
               return b;
           }

        internal static unsafe void bij(CObject* b) {
           }

        internal static unsafe CRect* azh(CRect* b) {
               return b;
           }

        internal static unsafe CPoint* bie(CPoint* b) {
               return b;
           }

        /// <summary>
        /// Walks the text-element vector held at offsets 12 and 16 of the cover, index by index,
        /// and draws each 124-byte element on pDC through bzp. The count is recomputed from the two
        /// pointers on every pass.
        /// </summary>
        internal static unsafe void biz(CCover* b, CDC* pDC) {
    int d = 0;
               // Element count is the byte span divided by the 124-byte element size; for example,
               // a 372-byte span gives 3 iterations.
               while (d != (*(int*)((nint)b + 16) - *(int*)((nint)b + 12)) / 124) {
                   if ((uint)d >= (uint)((*(int*)((nint)b + 16) - *(int*)((nint)b + 12)) / 124)) {
                       _invalid_parameter_noinfo();
                   }
                   bzp((CTextElement*)(*(int*)((nint)b + 12) + d * 124), pDC);
                   d = d + 1;
               }
           }

        /// <summary>
        /// Runs the shared cover setup biq on the front cover, treated as its CCover base, and
        /// returns the same pointer.
        /// </summary>
        internal static unsafe CFrontCover* bja(CFrontCover* b, CDC* pDC, int XPos, int YPos, int nRandX, int nRandY) {
               biq((CCover*)b, pDC, XPos, YPos, nRandX, nRandY);
               return b;
           }

        /// <summary>
        /// Same shared setup as bja, applied to a back cover.
        /// </summary>
        internal static unsafe CBackCover* bjg(CBackCover* b, CDC* pDC, int XPos, int YPos, int nRandX, int nRandY) {
               biq((CCover*)b, pDC, XPos, YPos, nRandX, nRandY);
               return b;
           }

        /// <summary>
        /// Same shared setup as bja, applied to a label cover.
        /// </summary>
        internal static unsafe CLabelCover* bjo(CLabelCover* b, CDC* pDC, int XPos, int YPos, int nRandX, int nRandY) {
               biq((CCover*)b, pDC, XPos, YPos, nRandX, nRandY);
               return b;
           }

        /// <summary>
        /// Indexed access into a vector of 4-byte entries: the count is the byte span shifted right
        /// by 2. A position at or past the count calls _invalid_parameter_noinfo before the element
        /// address is formed.
        /// </summary>
        internal static unsafe ATL.cd* bjs(std.fk* b, uint _Pos) {
               if (_Pos >= (uint)(*(int*)((nint)b + 16) - *(int*)((nint)b + 12) >> 2)) {
                   _invalid_parameter_noinfo();
               }
               ATL.cd* d = (ATL.cd*)(*(int*)((nint)b + 12) + (int)(_Pos * 4u));
               return d;
           }

        /// <summary>
        /// Returns the number of 124-byte elements in use, computed as (end of used - start) / 124.
        /// </summary>
        internal static unsafe uint bjv(std.fl* b) {
               uint d = (uint)((*(int*)((nint)b + 16) - *(int*)((nint)b + 12)) / 124);
               return d;
           }

        /// <summary>
        /// Bounds-checked element access: _Pos must be below the current count, and the address is
        /// start + _Pos * 124; for example, _Pos 2 lands 248 bytes past the start.
        /// </summary>
        internal static unsafe CTextElement* bjw(std.fl* b, uint _Pos) {
               if (_Pos >= (uint)((*(int*)((nint)b + 16) - *(int*)((nint)b + 12)) / 124)) {
                   _invalid_parameter_noinfo();
               }
               CTextElement* d = (CTextElement*)(*(int*)((nint)b + 12) + (int)(_Pos * 124u));
               return d;
           }

        internal static unsafe std.ed* axs(std.ed* b) {
               return b;
           }

        /// <summary>
        /// Returns the capacity in elements, measured from the start to the end of storage (offset
        /// 20). A vector with no storage reports 0 instead of subtracting null pointers.
        /// </summary>
        internal static unsafe uint bke(std.fl* b) {
    int i;
               if (*(int*)((nint)b + 12) == 0) {
                   i = 0;
               }
               else {
                   i = (*(int*)((nint)b + 20) - *(int*)((nint)b + 12)) / 124;
               }
               uint d = (uint)i;
               return d;
           }

        /// <summary>
        /// Builds the begin iterator in d: the owner word is cleared first, the start pointer is
        /// checked to lie within [start, end of used], then the vector's first word becomes the
        /// owner tag and the start pointer becomes the position.
        /// </summary>
        internal static unsafe std.gv* bkf(std.fl* b, std.gv* d) {
               CTextElement* i = (CTextElement*)*(int*)((nint)b + 12);
               *(int*)d = 0;
               if (b == null || (uint)(*(int*)((nint)b + 12)) > (nuint)(nint)i || !((nuint)(nint)i <= (uint)(*(int*)((nint)b + 16)))) {
                   _invalid_parameter_noinfo();
               }
               *(int*)d = *(int*)b;
               *(int*)((nint)d + 4) = (int)i;
               std.gv* l = d;
               return l;
           }

        /// <summary>
        /// Builds the end iterator the same way as bkf, but its position is the end-of-used pointer
        /// at offset 16.
        /// </summary>
        internal static unsafe std.gv* bkg(std.fl* b, std.gv* d) {
               CTextElement* i = (CTextElement*)*(int*)((nint)b + 16);
               *(int*)d = 0;
               if (b == null || (uint)(*(int*)((nint)b + 12)) > (nuint)(nint)i || !((nuint)(nint)i <= (uint)(*(int*)((nint)b + 16)))) {
                   _invalid_parameter_noinfo();
               }
               *(int*)d = *(int*)b;
               *(int*)((nint)d + 4) = (int)i;
               std.gv* l = d;
               return l;
           }

        /// <summary>
        /// Gives a fresh vector storage for _Capacity elements. All three pointers are zeroed
        /// first, so a zero request leaves an empty vector and returns false.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        internal static unsafe bool bkj(std.fl* b, uint _Capacity) {
               *(int*)((nint)b + 12) = 0;
               *(int*)((nint)b + 16) = 0;
               *(int*)((nint)b + 20) = 0;
    uint d;
    bool i;
               if (_Capacity == 0u) {
                   i = false;
               }
               else {
                   // The limit is positive, so l always takes the limit; the fallback of 1 would
                   // only apply if the limit were zero.
                   d = 34636833u;
    uint l;
                   if (0u < d) {
                       l = d;
                   }
                   else {
                       l = 1u;
                   }
                   // A request above the limit goes to bla instead of allocating, and the pointers
                   // stay null.
                   if (l < _Capacity) {
                       bla();
                   }
                   else {
                       *(int*)((nint)b + 12) = (int)bmv(_Capacity, 0);
                       *(int*)((nint)b + 16) = *(int*)((nint)b + 12);
                       *(int*)((nint)b + 20) = *(int*)((nint)b + 12) + (int)_Capacity * 124;
                   }
                   // True is returned for any nonzero request, including the over-limit path
                   // through bla.
                   i = true;
               }
               return i;
           }

        internal static unsafe std.fs* bkm(std.fs* b) {
               return b;
           }

        [System.Runtime.CompilerServices.SpecialName]
        internal static unsafe std.fs* bkm(std.fs* b, std.fs* d) {
               return b;
           }

        /// <summary>
        /// Capacity of the cover-frame vector in 24-byte elements; 0 when no storage has been
        /// allocated.
        /// </summary>
        internal static unsafe uint bkn(std.fm* b) {
    int i;
               if (*(int*)((nint)b + 12) == 0) {
                   i = 0;
               }
               else {
                   i = (*(int*)((nint)b + 20) - *(int*)((nint)b + 12)) / 24;
               }
               uint d = (uint)i;
               return d;
           }

        /// <summary>
        /// Begin iterator for the cover-frame vector: the owner tag is copied from the vector's
        /// first word after checking that the start pointer lies inside the used range.
        /// </summary>
        internal static unsafe std.gw* bko(std.fm* b, std.gw* d) {
               CCoverFrame* i = (CCoverFrame*)*(int*)((nint)b + 12);
               *(int*)d = 0;
               if (b == null || (uint)(*(int*)((nint)b + 12)) > (nuint)(nint)i || !((nuint)(nint)i <= (uint)(*(int*)((nint)b + 16)))) {
                   _invalid_parameter_noinfo();
               }
               *(int*)d = *(int*)b;
               *(int*)((nint)d + 4) = (int)i;
               std.gw* l = d;
               return l;
           }

        /// <summary>
        /// End iterator for the cover-frame vector, positioned at the end-of-used pointer at offset
        /// 16.
        /// </summary>
        internal static unsafe std.gw* bkp(std.fm* b, std.gw* d) {
               CCoverFrame* i = (CCoverFrame*)*(int*)((nint)b + 16);
               *(int*)d = 0;
               if (b == null || (uint)(*(int*)((nint)b + 12)) > (nuint)(nint)i || !((nuint)(nint)i <= (uint)(*(int*)((nint)b + 16)))) {
                   _invalid_parameter_noinfo();
               }
               *(int*)d = *(int*)b;
               *(int*)((nint)d + 4) = (int)i;
               std.gw* l = d;
               return l;
           }

        /// <summary>
        /// Cover-frame counterpart of bkj: zeroes the pointers, returns false for zero, calls blg
        /// when the request exceeds the limit, and otherwise allocates through bna.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        internal static unsafe bool bks(std.fm* b, uint _Capacity) {
               *(int*)((nint)b + 12) = 0;
               *(int*)((nint)b + 16) = 0;
               *(int*)((nint)b + 20) = 0;
    uint d;
    bool i;
               if (_Capacity == 0u) {
                   i = false;
               }
               else {
                   d = 178956970u;
    uint l;
                   if (0u < d) {
                       l = d;
                   }
                   else {
                       l = 1u;
                   }
                   if (l < _Capacity) {
                       blg();
                   }
                   else {
                       *(int*)((nint)b + 12) = (int)bna(_Capacity, 0);
                       *(int*)((nint)b + 16) = *(int*)((nint)b + 12);
                       *(int*)((nint)b + 20) = *(int*)((nint)b + 12) + (int)_Capacity * 24;
                   }
                   i = true;
               }
               return i;
           }

        internal static unsafe std.fv* bkv(std.fv* b) {
               return b;
           }

        [System.Runtime.CompilerServices.SpecialName]
        internal static unsafe std.fv* bkv(std.fv* b, std.fv* d) {
               return b;
           }

        /// <summary>
        /// Returns the fixed element limit for text-element vectors, the same bound bkj checks
        /// requests against.
        /// </summary>
        internal static unsafe uint bky(std.fl* b) {
    uint d = 34636833u;
    uint l;
               if (0u < d) {
                   l = d;
               }
               else {
                   l = 1u;
               }
    uint i = l;
               return i;
           }

        /// <summary>
        /// Allocates raw storage for _Count text elements through bmv; the allocator argument
        /// itself is not used.
        /// </summary>
        internal static unsafe CTextElement* blc(std.fs* b, uint _Count) {
               CTextElement* d = bmv(_Count, 0);
               return d;
           }

        /// <summary>
        /// Returns the fixed element limit for cover-frame vectors, the bound that bks enforces.
        /// </summary>
        internal static unsafe uint ble(std.fm* b) {
    uint d = 178956970u;
    uint l;
               if (0u < d) {
                   l = d;
               }
               else {
                   l = 1u;
               }
    uint i = l;
               return i;
           }

        /// <summary>
        /// Allocates raw storage for _Count cover frames through bna.
        /// </summary>
        internal static unsafe CCoverFrame* bli(std.fv* b, uint _Count) {
               CCoverFrame* d = bna(_Count, 0);
               return d;
           }

        /// <summary>
        /// Distance between two iterators over 64-byte elements. Both must carry the same non-zero
        /// owner tag or _invalid_parameter_noinfo is called. The byte difference is shifted right
        /// by 6, so 192 bytes apart gives 3.
        /// </summary>
        internal static unsafe int blk(std.bt* b, std.bt* _Right) {
    int i;
               if (*(int*)b != 0) {
                   i = 1;
               }
               else {
                   i = 0;
               }
    int l = 0;
               if ((byte)i != 0) {
                   if (*(int*)b == *(int*)_Right) {
                       l = 1;
                   }
                   else {
                       l = 0;
                   }
               }
               if ((byte)l == 0) {
                   _invalid_parameter_noinfo();
               }
               int d = *(int*)((nint)b + 4) - *(int*)((nint)_Right + 4) >> 6;
               return d;
           }

        /// <summary>
        /// Constructs a text-element iterator at _Ptr. The pointer must fall within [start, end of
        /// used] of _Pvector, and a null vector fails the same check; only then is the owner tag
        /// copied from the vector's first word.
        /// </summary>
        internal static unsafe std.gv* bll(std.gv* b, CTextElement* _Ptr, std._Container_base_aux* _Pvector) {
               *(int*)b = 0;
               if (_Pvector == null || (uint)(*(int*)((nint)_Pvector + 12)) > (nuint)(nint)_Ptr || !((nuint)(nint)_Ptr <= (uint)(*(int*)((nint)_Pvector + 16)))) {
                   _invalid_parameter_noinfo();
               }
               *(int*)b = *(int*)_Pvector;
               *(int*)((nint)b + 4) = (int)_Ptr;
               return b;
           }

        /// <summary>
        /// Text-element iterator distance: after the same owner-tag check as blk, the byte
        /// difference is divided by 124, so 248 bytes apart gives 2.
        /// </summary>
        internal static unsafe int bln(std.gt* b, std.gt* _Right) {
    int i;
               if (*(int*)b != 0) {
                   i = 1;
               }
               else {
                   i = 0;
               }
    int l = 0;
               if ((byte)i != 0) {
                   if (*(int*)b == *(int*)_Right) {
                       l = 1;
                   }
                   else {
                       l = 0;
                   }
               }
               if ((byte)l == 0) {
                   _invalid_parameter_noinfo();
               }
               int d = (*(int*)((nint)b + 4) - *(int*)((nint)_Right + 4)) / 124;
               return d;
           }

        /// <summary>
        /// Inequality of two text-element iterators, defined as the negation of bly, so the
        /// owner-tag check runs here as well.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        internal static unsafe bool blo(std.gt* b, std.gt* _Right) {
    int i;
               if (!bly(b, _Right)) {
                   i = 1;
               }
               else {
                   i = 0;
               }
               bool d = i != 0;
               return d;
           }

        /// <summary>
        /// Cover-frame version of bll: validates that _Ptr lies in the used range of _Pvector
        /// before taking its owner tag.
        /// </summary>
        internal static unsafe std.gw* blp(std.gw* b, CCoverFrame* _Ptr, std._Container_base_aux* _Pvector) {
               *(int*)b = 0;
               if (_Pvector == null || (uint)(*(int*)((nint)_Pvector + 12)) > (nuint)(nint)_Ptr || !((nuint)(nint)_Ptr <= (uint)(*(int*)((nint)_Pvector + 16)))) {
                   _invalid_parameter_noinfo();
               }
               *(int*)b = *(int*)_Pvector;
               *(int*)((nint)b + 4) = (int)_Ptr;
               return b;
           }

        /// <summary>
        /// Cover-frame iterator distance; after the owner-tag check, the byte difference is divided
        /// by the 24-byte element size.
        /// </summary>
        internal static unsafe int blr(std.gu* b, std.gu* _Right) {
    int i;
               if (*(int*)b != 0) {
                   i = 1;
               }
               else {
                   i = 0;
               }
    int l = 0;
               if ((byte)i != 0) {
                   if (*(int*)b == *(int*)_Right) {
                       l = 1;
                   }
                   else {
                       l = 0;
                   }
               }
               if ((byte)l == 0) {
                   _invalid_parameter_noinfo();
               }
               int d = (*(int*)((nint)b + 4) - *(int*)((nint)_Right + 4)) / 24;
               return d;
           }

        /// <summary>
        /// Inequality of two cover-frame iterators, defined as the negation of bmb.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        internal static unsafe bool bls(std.gu* b, std.gu* _Right) {
    int i;
               if (!bmb(b, _Right)) {
                   i = 1;
               }
               else {
                   i = 0;
               }
               bool d = i != 0;
               return d;
           }

        /// <summary>
        /// Allocator-side copy of the text-element limit; it returns the same value as bky.
        /// </summary>
        internal static unsafe uint blt(std.fs* b) {
    uint d = 34636833u;
    uint l;
               if (0u < d) {
                   l = d;
               }
               else {
                   l = 1u;
               }
    uint i = l;
               return i;
           }

        /// <summary>
        /// Allocator-side copy of the cover-frame limit; it returns the same value as ble.
        /// </summary>
        internal static unsafe uint blu(std.fv* b) {
    uint d = 178956970u;
    uint l;
               if (0u < d) {
                   l = d;
               }
               else {
                   l = 1u;
               }
    uint i = l;
               return i;
           }

        /// <summary>
        /// Advances the iterator in place by _Off through bmg and returns the same iterator, so
        /// calls can be chained.
        /// </summary>
        internal static unsafe std.dn* blv(std.dn* b, int _Off) {
               bmg((std.bt*)b, _Off);
               std.dn* d = b;
               return d;
           }

        /// <summary>
        /// In-place advance of a text-element iterator through bmh.
        /// </summary>
        internal static unsafe std.gv* blw(std.gv* b, int _Off) {
               bmh((std.gt*)b, _Off);
               std.gv* d = b;
               return d;
           }

        /// <summary>
        /// Same validated construction as bll, typed as the base iterator.
        /// </summary>
        internal static unsafe std.gt* blx(std.gt* b, CTextElement* _Ptr, std._Container_base_aux* _Pvector) {
               *(int*)b = 0;
               if (_Pvector == null || (uint)(*(int*)((nint)_Pvector + 12)) > (nuint)(nint)_Ptr || !((nuint)(nint)_Ptr <= (uint)(*(int*)((nint)_Pvector + 16)))) {
                   _invalid_parameter_noinfo();
               }
               *(int*)b = *(int*)_Pvector;
               *(int*)((nint)b + 4) = (int)_Ptr;
               return b;
           }

        /// <summary>
        /// Equality of text-element iterators: the owner tags must match and be non-zero, otherwise
        /// _invalid_parameter_noinfo is called; after that, only the positions are compared.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        internal static unsafe bool bly(std.gt* b, std.gt* _Right) {
    int i;
               if (*(int*)b != 0) {
                   i = 1;
               }
               else {
                   i = 0;
               }
    int l = 0;
               if ((byte)i != 0) {
                   if (*(int*)b == *(int*)_Right) {
                       l = 1;
                   }
                   else {
                       l = 0;
                   }
               }
               if ((byte)l == 0) {
                   _invalid_parameter_noinfo();
               }
    int p;
               if (*(int*)((nint)b + 4) == *(int*)((nint)_Right + 4)) {
                   p = 1;
               }
               else {
                   p = 0;
               }
               bool d = p != 0;
               return d;
           }

        /// <summary>
        /// In-place advance of a cover-frame iterator through bmi.
        /// </summary>
        internal static unsafe std.gw* blz(std.gw* b, int _Off) {
               bmi((std.gu*)b, _Off);
               std.gw* d = b;
               return d;
           }

        /// <summary>
        /// Same validated construction as blp, typed as the base iterator.
        /// </summary>
        internal static unsafe std.gu* bma(std.gu* b, CCoverFrame* _Ptr, std._Container_base_aux* _Pvector) {
               *(int*)b = 0;
               if (_Pvector == null || (uint)(*(int*)((nint)_Pvector + 12)) > (nuint)(nint)_Ptr || !((nuint)(nint)_Ptr <= (uint)(*(int*)((nint)_Pvector + 16)))) {
                   _invalid_parameter_noinfo();
               }
               *(int*)b = *(int*)_Pvector;
               *(int*)((nint)b + 4) = (int)_Ptr;
               return b;
           }

        /// <summary>
        /// Equality of cover-frame iterators, with the same owner-tag precondition as bly.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        internal static unsafe bool bmb(std.gu* b, std.gu* _Right) {
    int i;
               if (*(int*)b != 0) {
                   i = 1;
               }
               else {
                   i = 0;
               }
    int l = 0;
               if ((byte)i != 0) {
                   if (*(int*)b == *(int*)_Right) {
                       l = 1;
                   }
                   else {
                       l = 0;
                   }
               }
               if ((byte)l == 0) {
                   _invalid_parameter_noinfo();
               }
    int p;
               if (*(int*)((nint)b + 4) == *(int*)((nint)_Right + 4)) {
                   p = 1;
               }
               else {
                   p = 0;
               }
               bool d = p != 0;
               return d;
           }

        /// <summary>
        /// Clears the first word so the object starts with a zero value; bmd, bme and bmf do the
        /// same for their types.
        /// </summary>
        internal static unsafe std.gx* bmc(std.gx* b) {
               *(int*)b = 0;
               return b;
           }

        internal static unsafe std.gy* bmd(std.gy* b) {
               *(int*)b = 0;
               return b;
           }

        internal static unsafe std.gz* bme(std.gz* b) {
               *(int*)b = 0;
               return b;
           }

        internal static unsafe std.ha* bmf(std.ha* b) {
               *(int*)b = 0;
               return b;
           }

        /// <summary>
        /// Forwards the range and destination to bnk, passing the member at offset 8 of the
        /// container as the allocator argument.
        /// </summary>
        internal static unsafe CCoverGrafik* bmo(std.cf* b, CCoverGrafik* _First, CCoverGrafik* _Last, CCoverGrafik* _Ptr) {
               CCoverGrafik* d = bnk(_First, _Last, _Ptr, (std.cl*)((nint)b + 8));
               return d;
           }

        /// <summary>
        /// Assigns a copy of *_Val into each 64-byte slot of [_First, _Last) through bql. An empty
        /// range does nothing.
        /// </summary>
        internal static unsafe void bmp(CCoverGrafik* _First, CCoverGrafik* _Last, CCoverGrafik* _Val) {
               CCoverGrafik* b;
               CCoverGrafik* d = _Last;
               b = _First;
               while ((nint)b != (nint)d) {
                   bql(b, _Val);
                   b = (CCoverGrafik*)((nint)b + 64);
               }
           }

        /// <summary>
        /// Forwards to bno with the allocator member at offset 8, for 124-byte text elements.
        /// </summary>
        internal static unsafe CTextElement* bmr(std.fl* b, CTextElement* _First, CTextElement* _Last, CTextElement* _Ptr) {
               CTextElement* d = bno(_First, _Last, _Ptr, (std.fs*)((nint)b + 8));
               return d;
           }

        /// <summary>
        /// Fills [_First, _Last) with copies of *_Val through bzo, stepping 124 bytes per element.
        /// </summary>
        internal static unsafe void bms(CTextElement* _First, CTextElement* _Last, CTextElement* _Val) {
               CTextElement* b;
               CTextElement* d = _Last;
               b = _First;
               while ((nint)b != (nint)d) {
                   bzo(b, _Val);
                   b = (CTextElement*)((nint)b + 124);
               }
           }

        internal static unsafe std.dm* bmu(std.dm* b, std.fs* d) {
               return b;
           }

        /// <summary>
        /// Forwards to bns with the allocator member at offset 8, for cover frames.
        /// </summary>
        internal static unsafe CCoverFrame* bmw(std.fm* b, CCoverFrame* _First, CCoverFrame* _Last, CCoverFrame* _Ptr) {
               CCoverFrame* d = bns(_First, _Last, _Ptr, (std.fv*)((nint)b + 8));
               return d;
           }

        internal static unsafe std.dm* bmz(std.dm* b, std.fv* d) {
               return b;
           }

        /// <summary>
        /// Unwraps an iterator into its raw element pointer by reading the word it points to.
        /// </summary>
        internal static unsafe CTextElement* bnc(CTextElement** _It) {
               CTextElement* b = (CTextElement*)*(int*)_It;
               return b;
           }

        internal static unsafe std.random_access_iterator_tag* bnd(std.random_access_iterator_tag* b, CTextElement** d, CTextElement** i) {
               std.random_access_iterator_tag* l = b;
               return l;
           }

        internal static unsafe CCoverFrame* bng(CCoverFrame** _It) {
               CCoverFrame* b = (CCoverFrame*)*(int*)_It;
               return b;
           }

        internal static unsafe std.random_access_iterator_tag* bnh(std.random_access_iterator_tag* b, CCoverFrame** d, CCoverFrame** i) {
               std.random_access_iterator_tag* l = b;
               return l;
           }

        /// <summary>
        /// Same fill as bmp, advancing _First itself instead of a copy.
        /// </summary>
        internal static unsafe void bnl(CCoverGrafik* _First, CCoverGrafik* _Last, CCoverGrafik* _Val) {
               while ((nint)_First != (nint)_Last) {
                   bql(_First, _Val);
                   _First = (CCoverGrafik*)((nint)_First + 64);
               }
           }

        internal static unsafe std._Undefined_move_tag bnm(CCoverGrafik** b) {
    std._Undefined_move_tag d, i;
               d = i;
               return d;
           }

        /// <summary>
        /// Same fill as bms, advancing _First itself.
        /// </summary>
        internal static unsafe void bnp(CTextElement* _First, CTextElement* _Last, CTextElement* _Val) {
               while ((nint)_First != (nint)_Last) {
                   bzo(_First, _Val);
                   _First = (CTextElement*)((nint)_First + 124);
               }
           }

        internal static unsafe std._Undefined_move_tag bnq(CTextElement** b) {
    std._Undefined_move_tag d, i;
               d = i;
               return d;
           }

        internal static unsafe std._Undefined_move_tag bnu(CCoverFrame** b) {
    std._Undefined_move_tag d, i;
               d = i;
               return d;
           }

        internal static unsafe CTextElement* bnc(CTextElement** _It,  std._Unchanged_checked_iterator_base_type_tag __unnamed001) {
               CTextElement* b = (CTextElement*)*(int*)_It;
               return b;
           }

        /// <summary>
        /// Forward copy: each source element is assigned into the destination through bzo, front to
        /// back. The result is the end of the written range, so copying two elements returns _Dest
        /// + 248 bytes.
        /// </summary>
        internal static unsafe CTextElement* bny(CTextElement* _First, CTextElement* _Last, CTextElement* _Dest,  std.forward_iterator_tag __unnamed003,  std._Nonscalar_ptr_iterator_tag __unnamed004 ,  std._Range_checked_iterator_tag __unnamed005) {
               while ((nint)_First != (nint)_Last) {
                   bzo(_Dest, _First);
                   _Dest = (CTextElement*)((nint)_Dest + 124);
                   _First = (CTextElement*)((nint)_First + 124);
               }
    CTextElement* b = _Dest;
               return b;
           }

        internal static unsafe CCoverFrame* bng(CCoverFrame** _It,  std._Unchanged_checked_iterator_base_type_tag __unnamed001) {
               CCoverFrame* b = (CCoverFrame*)*(int*)_It;
               return b;
           }

        /// <summary>
        /// Backward copy of 64-byte elements: both cursors step back before each assignment, so
        /// _Dest is the end of the target range and the result is its start. Copying from the back
        /// keeps overlapping ranges correct when the target lies after the source.
        /// </summary>
        internal static unsafe CCoverGrafik* boi(CCoverGrafik* _First, CCoverGrafik* _Last, CCoverGrafik* _Dest,  std.forward_iterator_tag __unnamed003,  std._Nonscalar_ptr_iterator_tag __unnamed004 ,  std._Range_checked_iterator_tag __unnamed005) {
               while ((nint)_First != (nint)_Last) {
                   _Last = (CCoverGrafik*)((nint)_Last - 64);
                   _Dest = (CCoverGrafik*)((nint)_Dest - 64);
                   bql(_Dest, _Last);
               }
    CCoverGrafik* b = _Dest;
               return b;
           }

        /// <summary>
        /// Backward copy for text elements, stepping 124 bytes; it follows the same end-to-start
        /// order and returns the start of the written range.
        /// </summary>
        internal static unsafe CTextElement* bok(CTextElement* _First, CTextElement* _Last, CTextElement* _Dest,  std.forward_iterator_tag __unnamed003,  std._Nonscalar_ptr_iterator_tag __unnamed004 ,  std._Range_checked_iterator_tag __unnamed005) {
               while ((nint)_First != (nint)_Last) {
                   _Last = (CTextElement*)((nint)_Last - 124);
                   _Dest = (CTextElement*)((nint)_Dest - 124);
                   bzo(_Dest, _Last);
               }
    CTextElement* b = _Dest;
               return b;
           }

        /// <summary>
        /// Creates a brush from the LOGBRUSH description and passes the new handle to cgd with this
        /// object.
        /// </summary>
        internal static unsafe int bop(CBrush* b, tagLOGBRUSH* lpLogBrush) {
               int d = cgd((CGdiObject*)b, (void*)CreateBrushIndirect(lpLogBrush));
               return d;
           }

        /// <summary>
        /// Creates a solid brush of the given COLORREF and passes it to cgd.
        /// </summary>
        internal static unsafe int boq(CBrush* b, uint crColor) {
               int d = cgd((CGdiObject*)b, (void*)CreateSolidBrush(crColor));
               return d;
           }

        internal static unsafe CSize* bhm(CSize* b) {
               return b;
           }

        /// <summary>
        /// Draws a rectangle from the four edges at offsets 0 to 12 using the drawing handle at
        /// offset 4.
        /// </summary>
        internal static unsafe int bos(CDC* b, tagRECT* lpRect) {
               int d = Rectangle(*(int*)((nint)b + 4), *(int*)lpRect, *(int*)((nint)lpRect + 4), *(int*)((nint)lpRect + 8), *(int*)((nint)lpRect + 12));
               return d;
           }

        /// <summary>
        /// Wide-character wrapper that returns GetTextMetricsW's success flag.
        /// </summary>
        internal static unsafe int GetTextMetrics(HDC__* hdc, tagTEXTMETRICW* lptm) {
               int b = GetTextMetricsW(hdc, lptm);
               return b;
           }

        /// <summary>
        /// Fills the metrics from the DC handle at offset 8, not the drawing handle; bou below is
        /// identical.
        /// </summary>
        internal static unsafe int bot(CDC* b, tagTEXTMETRICW* lpMetrics) {
               int d = GetTextMetricsW(*(int*)((nint)b + 8), lpMetrics);
               return d;
           }

        internal static unsafe int bou(CDC* b, tagTEXTMETRICW* lpMetrics) {
               int d = GetTextMetricsW(*(int*)((nint)b + 8), lpMetrics);
               return d;
           }

        /// <summary>
        /// Creates a font from the LOGFONT and passes the new handle to cgd with this object.
        /// </summary>
        internal static unsafe int bov(CFont* b, tagLOGFONTW* lpLogFont) {
               int d = cgd((CGdiObject*)b, (void*)CreateFontIndirectW(lpLogFont));
               return d;
           }

        /// <summary>
        /// Asks the DC handle at offset 8 for its currently selected object of the requested kind
        /// and wraps it via cfg, treating the result as a font.
        /// </summary>
        internal static unsafe CFont* bow(CDC* b) {
               CFont* d = (CFont*)cfg(GetCurrentObject(*(int*)((nint)b + 8), 6u));
               return d;
           }

        /// <summary>
        /// True when the field at offset 8 differs from the value stored at the location aka points
        /// to.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        internal static unsafe bool bph(CoverBTCIFStream* b) {
    int i;
               if (*(int*)((nint)b + 8) != *(int*)aka) {
                   i = 1;
               }
               else {
                   i = 0;
               }
               bool d = i != 0;
               return d;
           }

        /// <summary>
        /// Exchanges the string member at offset 116 with dialog control 21020 in the direction pDX
        /// specifies.
        /// </summary>
        internal static unsafe void bpp(CCoverEnterMultiStringDlg* b, CDataExchange* pDX) {
               DDX_Text(pDX, 21020, (ATL.cd*)((nint)b + 116));
           }

        internal static unsafe AFX_MSGMAP* bpq(CCoverEnterMultiStringDlg* b) {
               AFX_MSGMAP* d = bpr();
               return d;
           }

        /// <summary>
        /// Dialog initialization: after cgx, cgw is called with 1, cdi is called with the string at
        /// offset 116 and the value at offset 120, and cgw is called again with 0. The function
        /// returns 1.
        /// </summary>
        internal static unsafe int bps(CCoverEnterMultiStringDlg* b) {
               cgx((CDialog*)b);
               cgw((CWnd*)b, 1);
               cdi((ATL.cd*)((nint)b + 116), *(int*)((nint)b + 120));
               cgw((CWnd*)b, 0);
    int d = 1;
               return d;
           }

        /// <summary>
        /// The counterpart of bps when the dialog is accepted: cgw with 1, then cdi with its
        /// arguments in the reverse order from bps, then cgr on the dialog.
        /// </summary>
        internal static unsafe void bpu(CCoverEnterMultiStringDlg* b) {
               cgw((CWnd*)b, 1);
               cdi(*(int*)((nint)b + 120), (ATL.cd*)((nint)b + 116));
               cgr((CDialog*)b);
           }

        /// <summary>
        /// Exchanges the string member at offset 116 with dialog control 21000.
        /// </summary>
        internal static unsafe void bpx(CCoverEnterStringDlg* b, CDataExchange* pDX) {
               DDX_Text(pDX, 21000, (ATL.cd*)((nint)b + 116));
           }

        internal static unsafe AFX_MSGMAP* bpy(CCoverEnterStringDlg* b) {
               AFX_MSGMAP* d = bpz();
               return d;
           }

        /// <summary>
        /// Same order as bpu for the single-string dialog: cgw with 1, cdi with the value at offset
        /// 120 first, then cgr.
        /// </summary>
        internal static unsafe void bqa(CCoverEnterStringDlg* b) {
               cgw((CWnd*)b, 1);
               cdi(*(int*)((nint)b + 120), (ATL.cd*)((nint)b + 116));
               cgr((CDialog*)b);
           }

        /// <summary>
        /// Same initialization sequence as bps, applied to the single-string dialog; it returns 1.
        /// </summary>
        internal static unsafe int bqb(CCoverEnterStringDlg* b) {
               cgx((CDialog*)b);
               cgw((CWnd*)b, 1);
               cdi((ATL.cd*)((nint)b + 116), *(int*)((nint)b + 120));
               cgw((CWnd*)b, 0);
    int d = 1;
               return d;
           }

        /// <summary>
        /// Exchanges the integer at offset 120 with control 21002, then validates it. Values
        /// outside the inclusive range 0 to 1200, such as 1500, fail DDV_MinMaxInt and stop the
        /// exchange.
        /// </summary>
        internal static unsafe void bqf(CCoverFreeValueDlg* b, CDataExchange* pDX) {
               DDX_Text(pDX, 21002, (int*)((nint)b + 120));
               DDV_MinMaxInt(pDX, *(int*)((nint)b + 120), 0, 1200);
           }

        /// <summary>
        /// Returns the message map supplied by bqh.
        /// </summary>
        internal static unsafe AFX_MSGMAP* bqg(CCoverFreeValueDlg* b) {
               AFX_MSGMAP* d = bqh();
               return d;
           }
    }
