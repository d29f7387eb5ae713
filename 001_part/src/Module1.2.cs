/*
 * Helpers for a cover view and its dialogs, plus hand-written container, iterator and allocator
 * routines that work on raw memory. Window, menu, font, header and device-context wrappers read a
 * native handle from a fixed offset of the wrapper object and pass it to the matching Win32 call:
 * offset 32 for windows, 4 for menus and fonts, and 8 for device contexts. The container routines
 * treat the words at offsets 12, 16 and 20 as first element, end of elements and end of storage.
 * They turn byte distances into counts using the element size: 4, 24, 64, 124, 136 or 200 bytes.
 * Iterators hold a first word that two iterators must share, plus an element pointer at offset 4.
 * The view's cursor and command handlers read flags and a layout pointer stored at fixed offsets
 * in the view.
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
using System;
using System.Runtime.InteropServices;

internal partial class Module1
{
    /// <summary>
    /// Reads the word at offset 4 of the iterator and returns it as the element pointer, with no
    /// range or owner check.
    /// </summary>
    internal static unsafe CCoverFormat* CheckedBase(std.bx* _It)
    {
        return (CCoverFormat*)(*(int*)((nint)_It + 4));
    }

    /// <summary>
    /// Returns a default tag value; neither argument is read.
    /// </summary>
    internal static unsafe std._Nonscalar_ptr_iterator_tag PointerCategory(std.bx* iterator, CCoverFormat** pointer)
    {
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    /// <summary>
    /// Same offset-4 read as the one-argument CheckedBase; the tag argument is ignored.
    /// </summary>
    internal static unsafe CCoverFormat* CheckedBase(std.bx* _It, std._Different_checked_iterator_base_type_tag tag)
    {
        return (CCoverFormat*)(*(int*)((nint)_It + 4));
    }

    /// <summary>
    /// Same offset-4 read as CheckedBase, with no validation.
    /// </summary>
    internal static unsafe CCoverFormat* IteratorPointer(std.bx* iterator)
    {
        return (CCoverFormat*)(*(int*)((nint)iterator + 4));
    }

    /// <summary>
    /// Placement form of delete: it frees nothing.
    /// </summary>
    internal static unsafe void delete(void* pointer, void* place)
    {
    }

    /// <summary>
    /// Placement new: no memory is obtained and size is ignored, so the caller must supply storage
    /// at _Where large enough for the object.
    /// </summary>
    internal static unsafe void* @new(uint size, void* _Where)
    {
        return _Where;
    }

    /// <summary>
    /// The native window handle is the word at offset 32 of the window object; every window wrapper
    /// here uses this offset.
    /// </summary>
    internal static unsafe void WindowInvalidateRect(CWnd* window, tagRECT* lpRect, int bErase)
    {
        InvalidateRect(*(int*)((nint)window + 32), lpRect, bErase);
    }

    /// <summary>
    /// Does nothing; both arguments are unused.
    /// </summary>
    internal static unsafe void ObjectSerialize(CObject* obj, CArchive* ar)
    {
    }

    /// <summary>
    /// Does nothing; both arguments are unused.
    /// </summary>
    internal static unsafe void WindowDoDataExchange(CWnd* window, CDataExchange* pDX)
    {
    }

    /// <summary>
    /// Passing 0 to EnableWindow disables the window; WindowEnable below passes 1.
    /// </summary>
    internal static unsafe void WindowDisable(CWnd* window)
    {
        EnableWindow(*(int*)((nint)window + 32), 0);
    }

    internal static unsafe void WindowEnable(CWnd* window)
    {
        EnableWindow(*(int*)((nint)window + 32), 1);
    }

    /// <summary>
    /// The template ID is narrowed to 16 bits before it reaches ayx, so the upper bits are lost;
    /// for example, 65537 becomes 1.
    /// </summary>
    internal static unsafe int DialogCreate(CDialog* dialog, uint nIDTemplate, CWnd* pParentWnd)
    {
        return ayx(dialog, (ushort)nIDTemplate, pParentWnd);
    }

    /// <summary>
    /// Forwards to the wide-character SetCurrentDirectoryW, so the path must be a null-terminated
    /// UTF-16 string.
    /// </summary>
    internal static unsafe int SetCurrentDirectory(char* lpPathName)
    {
        return SetCurrentDirectoryW(lpPathName);
    }

    /// <summary>
    /// The device-context handle is read from offset 8 of the CDC object, as it also is in
    /// DCLogicalToDevice and DCDeviceToLogical.
    /// </summary>
    internal static unsafe int DCGetDeviceCaps(CDC* dc, int nIndex)
    {
        return GetDeviceCaps(*(int*)((nint)dc + 8), nIndex);
    }

    /// <summary>
    /// Forwards all arguments to cdy unchanged.
    /// </summary>
    internal static unsafe int WindowMessageBox(CWnd* window, char* lpszText, char* lpszCaption, uint nType)
    {
        return cdy(window, lpszText, lpszCaption, nType);
    }

    internal static unsafe ATL.IAtlStringMgr* GetAtlStringManager()
    {
        return AfxGetStringManager();
    }

    /// <summary>
    /// Zeroes exactly 20 bytes at the start of the context and returns the same pointer, so it can
    /// be used inline on fresh storage.
    /// </summary>
    internal static unsafe CCreateContext* CreateContextInit(CCreateContext* context)
    {
        memset((void*)context, 0, 20u);
        return context;
    }

    /// <summary>
    /// The menu handle is at offset 4. CheckMenuItem returns the previous check state, or -1 when
    /// the item does not exist, and the cast turns -1 into 0xFFFFFFFF.
    /// </summary>
    internal static unsafe uint MenuCheckItem(CMenu* menu, uint nIDCheckItem, uint nCheck)
    {
        return (uint)CheckMenuItem(*(int*)((nint)menu + 4), nIDCheckItem, nCheck);
    }

    /// <summary>
    /// Uses the same menu-handle offset as MenuCheckItem and returns the API result unchanged.
    /// </summary>
    internal static unsafe int MenuCheckRadioItem(CMenu* menu, uint nIDFirst, uint nIDLast, uint nIDItem, uint nFlags)
    {
        return CheckMenuRadioItem(*(int*)((nint)menu + 4), nIDFirst, nIDLast, nIDItem, nFlags);
    }

    /// <summary>
    /// Returns the raw int at offset 132 reinterpreted as unsigned, with no bits masked.
    /// </summary>
    internal static unsafe uint ControlBarGetStyle(CControlBar* bar)
    {
        return (uint)(*(int*)((nint)bar + 132));
    }

    /// <summary>
    /// Applies the same 16-bit narrowing of the resource ID as DialogCreate.
    /// </summary>
    internal static unsafe int ToolBarLoad(CToolBar* toolBar, uint nIDResource)
    {
        return azg(toolBar, (ushort)nIDResource);
    }

    /// <summary>
    /// Stores left, top, right and bottom at offsets 0, 4, 8 and 12; RectWidth and RectHeight
    /// depend on this layout.
    /// </summary>
    internal static unsafe CRect* RectInit(CRect* rect, int l, int t, int r, int b)
    {
        *(int*)rect = l;
        *(int*)((nint)rect + 4) = t;
        *(int*)((nint)rect + 8) = r;
        *(int*)((nint)rect + 12) = b;
        return rect;
    }

    /// <summary>
    /// Runs azr on the view, then frees the memory only when bit 0 of flags is set. With flags 0
    /// the object is cleaned up but its storage stays with the caller. The pointer is returned in
    /// both cases.
    /// </summary>
    internal static unsafe void* DeletingDestructor(CCdcoverView* view, uint flags)
    {
        azr(view);
        if ((flags & 1u) != 0u)
        {
            delete((void*)view);
        }
        return view;
    }

    internal static unsafe CRuntimeClass* ViewGetThisClass()
    {
        return cgm();
    }

    /// <summary>
    /// The view argument is not used; the map comes from azp.
    /// </summary>
    internal static unsafe AFX_MSGMAP* ViewGetMessageMap(CCdcoverView* view)
    {
        return azp();
    }

    internal static unsafe int ViewPreCreateWindow(CCdcoverView* view, tagCREATESTRUCTW* cs)
    {
        return cge((CView*)view, cs);
    }

    /// <summary>
    /// All three cover kinds are cast to CCover* and handed to the same azx routine.
    /// </summary>
    internal static unsafe void FrontCoverDestruct(CFrontCover* cover)
    {
        azx((CCover*)cover);
    }

    internal static unsafe void BackCoverDestruct(CBackCover* cover)
    {
        azx((CCover*)cover);
    }

    internal static unsafe void LabelCoverDestruct(CLabelCover* cover)
    {
        azx((CCover*)cover);
    }

    internal static unsafe int ViewOnPreparePrinting(CCdcoverView* view, CPrintInfo* pInfo)
    {
        return cfw((CView*)view, pInfo);
    }

    /// <summary>
    /// Both printing hooks here do nothing.
    /// </summary>
    internal static unsafe void ViewOnBeginPrinting(CCdcoverView* view, CDC* pDC, CPrintInfo* pInfo)
    {
    }

    internal static unsafe void ViewOnEndPrinting(CCdcoverView* view, CDC* pDC, CPrintInfo* pInfo)
    {
    }

    /// <summary>
    /// Chooses a cursor handle from slots in the view at offsets 416 to 440. The default slot at
    /// 420 is replaced only when nHitTest is 1 (HTCLIENT). The checks run in a fixed order and the
    /// last match wins: brs on the layout at 408, then the flag at 168, then 160/164, 152/156,
    /// 136/148, and 140/144. For example, if the words at 168 and 140 are both nonzero in the
    /// client area, the cursor comes from 440. Always returns 0.
    /// </summary>
    internal static unsafe int ViewOnSetCursor(CCdcoverView* view, CWnd* pWnd, uint nHitTest, uint message)
    {
        cft((CWnd*)view);
        HICON__** cursor = (HICON__**)((nint)view + 420);
        // Only this branch also calls bbt on the view, and that call runs even when a later check
        // overrides the cursor.
        if (brs((CCoverLayout*)*(int*)((nint)view + 408)) != 0 && nHitTest == 1u)
        {
            cursor = (HICON__**)((nint)view + 424);
            bbt(view);
        }
        if (*(int*)((nint)view + 168) != 0 && nHitTest == 1u)
        {
            cursor = (HICON__**)((nint)view + 416);
        }
        if (*(int*)((nint)view + 164) != 0 || *(int*)((nint)view + 160) != 0)
        {
            if (nHitTest == 1u)
            {
                cursor = (HICON__**)((nint)view + 432);
            }
        }
        if (*(int*)((nint)view + 152) != 0 || *(int*)((nint)view + 156) != 0)
        {
            if (nHitTest == 1u)
            {
                cursor = (HICON__**)((nint)view + 428);
            }
        }
        if (*(int*)((nint)view + 136) != 0 || *(int*)((nint)view + 148) != 0)
        {
            if (nHitTest == 1u)
            {
                cursor = (HICON__**)((nint)view + 436);
            }
        }
        if (*(int*)((nint)view + 140) != 0 || *(int*)((nint)view + 144) != 0)
        {
            if (nHitTest == 1u)
            {
                cursor = (HICON__**)((nint)view + 440);
            }
        }
        // SetCursor receives the handle stored in the chosen slot, read as a 32-bit word.
        SetCursor(*(int*)cursor);
        return 0;
    }

    /// <summary>
    /// Passes the dialog to cdv as a plain CDialog.
    /// </summary>
    internal static unsafe void FreeValueDialogDestruct(CCoverFreeValueDlg* dialog)
    {
        cdv((CDialog*)dialog);
    }

    /// <summary>
    /// Dispatches on the word at offset 8 of the current message from ced, which is the wParam
    /// field in the 32-bit MSG layout. IDs 22936 to 22940 each act on the object whose address is
    /// stored at offset 408 of the view; any other ID does nothing in the switch. Clearing offset
    /// 212 and calling bbb run for every ID.
    /// </summary>
    public unsafe static void bbs(CCdcoverView* b)
    {
        tagMSG* currentMessage = ced();
        int commandId = *(int*)((nint)currentMessage + 8);
        switch (commandId)
        {
            case 22936:
                brx(*(int*)((nint)b + 408), (CWnd*)b);
                break;
            case 22937:
                brw(*(int*)((nint)b + 408));
                break;
            case 22938:
                // These two IDs differ only in which field of that object is passed to bal: offset
                // 1176 or 1172.
                bal(b, *(int*)((nint)b + 408) + 1176);
                break;
            case 22939:
                bal(b, *(int*)((nint)b + 408) + 1172);
                break;
            case 22940:
                brj((CCoverLayout*)*(int*)((nint)b + 408));
                break;
        }
        *(int*)((nint)b + 212) = 0;
        bbb(b, 0, 0);
    }

    internal static unsafe void ViewForwardToBase(CCdcoverView* view)
    {
        cfa((CView*)view);
    }

    /// <summary>
    /// Elements are 64 bytes, so the count is (end at 16 - first at 12) &gt;&gt; 6. With first
    /// 0x1000 and end 0x1100 the count is 4: positions 0 to 3 pass, and 4 reaches
    /// _invalid_parameter_noinfo.
    /// </summary>
    internal static unsafe CCoverGrafik* At(std.cf* vector, uint _Pos)
    {
        if (_Pos >= (uint)(*(int*)((nint)vector + 16) - *(int*)((nint)vector + 12) >> 6))
        {
            _invalid_parameter_noinfo();
        }
        return (CCoverGrafik*)(*(int*)((nint)vector + 12) + (int)(_Pos * 64u));
    }

    /// <summary>
    /// The first word at root holds a GCHandle value. Converting it back gives the handle, and its
    /// Target is cast to the database type; the cast throws InvalidCastException if the target is
    /// some other object.
    /// </summary>
    internal static unsafe Quanorel.Hitbase.DataBaseEngine.DataBase GetDataBase(ch* root)
    {
        IntPtr handlePointer = new IntPtr(*(int*)root);
        GCHandle handle = (GCHandle)handlePointer;
        return (Quanorel.Hitbase.DataBaseEngine.DataBase)handle.Target;
    }

    /// <summary>
    /// Same bounds check as the 64-byte At, but with 136-byte elements, so the count uses division;
    /// for example, 408 bytes give 3 elements.
    /// </summary>
    internal static unsafe CCoverColumn* At(std.ci* vector, uint _Pos)
    {
        if (_Pos >= (uint)((*(int*)((nint)vector + 16) - *(int*)((nint)vector + 12)) / 136))
        {
            _invalid_parameter_noinfo();
        }
        return (CCoverColumn*)(*(int*)((nint)vector + 12) + (int)(_Pos * 136u));
    }

    /// <summary>
    /// Elements are 200 bytes, the same size used by Difference, Fill, FillRange and CopyBackward
    /// for text boxes.
    /// </summary>
    internal static unsafe CCoverTextBox* At(std.cj* vector, uint _Pos)
    {
        if (_Pos >= (uint)((*(int*)((nint)vector + 16) - *(int*)((nint)vector + 12)) / 200))
        {
            _invalid_parameter_noinfo();
        }
        return (CCoverTextBox*)(*(int*)((nint)vector + 12) + (int)(_Pos * 200u));
    }

    /// <summary>
    /// Counts 24-byte elements from the byte distance between offsets 12 and 16; for example, 72
    /// bytes give 3.
    /// </summary>
    internal static unsafe uint Size(std.fm* vector)
    {
        return (uint)((*(int*)((nint)vector + 16) - *(int*)((nint)vector + 12)) / 24);
    }

    internal static unsafe CCoverFrame* At(std.fm* vector, uint _Pos)
    {
        if (_Pos >= (uint)((*(int*)((nint)vector + 16) - *(int*)((nint)vector + 12)) / 24))
        {
            _invalid_parameter_noinfo();
        }
        return (CCoverFrame*)(*(int*)((nint)vector + 12) + (int)(_Pos * 24u));
    }

    /// <summary>
    /// Zeroes both words: the first word and the element pointer at offset 4.
    /// </summary>
    internal static unsafe std.dp* InitIterator(std.dp* iterator)
    {
        *(int*)iterator = 0;
        *(int*)((nint)iterator + 4) = 0;
        return iterator;
    }

    /// <summary>
    /// Passes the iterator to bdv as a std.bv*; MemberAccess below does the same.
    /// </summary>
    internal static unsafe CCoverTextBox* Dereference(std.dp* iterator)
    {
        return bdv((std.bv*)iterator);
    }

    /// <summary>
    /// Moves the iterator by _Off through bdl and returns the same iterator, so calls can be
    /// chained.
    /// </summary>
    internal static unsafe std.dp* Advance(std.dp* iterator, int _Off)
    {
        bdl((std.bv*)iterator, _Off);
        return iterator;
    }

    /// <summary>
    /// Computes (end of storage at 20 - first) &gt;&gt; 2, a count of 4-byte slots. A container
    /// whose first word is 0 reports 0 without reading offset 20.
    /// </summary>
    internal static unsafe uint Capacity(std.fk* vector)
    {
        int first = *(int*)((nint)vector + 12);
        int capacity;
        if (first == 0)
        {
            capacity = 0;
        }
        else
        {
            capacity = *(int*)((nint)vector + 20) - first >> 2;
        }
        return (uint)capacity;
    }

    /// <summary>
    /// Builds an iterator at the first element: word 0 of the result takes the container's first
    /// word, and word 4 takes the position. The position must lie between the addresses at offsets
    /// 12 and 16 inclusive; otherwise _invalid_parameter_noinfo is called.
    /// </summary>
    internal static unsafe std.fp* Begin(std.fk* vector, std.fp* result)
    {
        ATL.cd* position = (ATL.cd*)(*(int*)((nint)vector + 12));
        *(int*)result = 0;
        if (vector == null || (uint)(*(int*)((nint)vector + 12)) > (nuint)(nint)position || !((nuint)(nint)position <= (uint)(*(int*)((nint)vector + 16))))
        {
            _invalid_parameter_noinfo();
        }
        *(int*)result = *(int*)vector;
        *(int*)((nint)result + 4) = (int)position;
        return result;
    }

    /// <summary>
    /// Same as Begin, but the position is the one-past-last address at offset 16, which the
    /// inclusive upper bound accepts.
    /// </summary>
    internal static unsafe std.fp* End(std.fk* vector, std.fp* result)
    {
        ATL.cd* position = (ATL.cd*)(*(int*)((nint)vector + 16));
        *(int*)result = 0;
        if (vector == null || (uint)(*(int*)((nint)vector + 12)) > (nuint)(nint)position || !((nuint)(nint)position <= (uint)(*(int*)((nint)vector + 16))))
        {
            _invalid_parameter_noinfo();
        }
        *(int*)result = *(int*)vector;
        *(int*)((nint)result + 4) = (int)position;
        return result;
    }

    /// <summary>
    /// Element count for 4-byte elements; it has no zero-pointer branch, and gives 0 when both
    /// words are 0.
    /// </summary>
    internal static unsafe uint Size(std.fk* vector)
    {
        return (uint)(*(int*)((nint)vector + 16) - *(int*)((nint)vector + 12) >> 2);
    }

    internal static unsafe std.cv* CopyAllocator(std.cv* allocator)
    {
        return allocator;
    }

    /// <summary>
    /// Calls cea on every 124-byte element from first up to end, then frees the block and zeroes
    /// the three words. The zeroing makes a second Tidy do nothing, because the first-word test
    /// then fails.
    /// </summary>
    internal static unsafe void Tidy(std.fl* vector)
    {
        if (*(int*)((nint)vector + 12) != 0)
        {
            CTextElement* last = (CTextElement*)(*(int*)((nint)vector + 16));
            for (CTextElement* element = (CTextElement*)(*(int*)((nint)vector + 12)); element != last; element = (CTextElement*)((nint)element + 124))
            {
                cea((ATL.cd*)element);
            }
            delete((void*)(*(int*)((nint)vector + 12)));
        }
        *(int*)((nint)vector + 12) = 0;
        *(int*)((nint)vector + 16) = 0;
        *(int*)((nint)vector + 20) = 0;
    }

    /// <summary>
    /// Frames get no per-element call, matching the empty frame Destroy routines; only the block is
    /// freed and the three words cleared.
    /// </summary>
    internal static unsafe void Tidy(std.fm* vector)
    {
        if (*(int*)((nint)vector + 12) != 0)
        {
            delete((void*)(*(int*)((nint)vector + 12)));
        }
        *(int*)((nint)vector + 12) = 0;
        *(int*)((nint)vector + 16) = 0;
        *(int*)((nint)vector + 20) = 0;
    }

    internal static unsafe CCoverTextBox* MemberAccess(std.dp* iterator)
    {
        return bdv((std.bv*)iterator);
    }

    internal static unsafe std.bv* InitIterator(std.bv* iterator)
    {
        *(int*)iterator = 0;
        *(int*)((nint)iterator + 4) = 0;
        return iterator;
    }

    /// <summary>
    /// Calls cea on each 4-byte slot in [_First, _Last); the vector argument is not used, and an
    /// empty range does nothing.
    /// </summary>
    internal static unsafe void VectorDestroy(std.fk* vector, ATL.cd* _First, ATL.cd* _Last)
    {
        for (ATL.cd* element = _First; element != _Last; element = (ATL.cd*)((nint)element + 4))
        {
            cea(element);
        }
    }

    internal static unsafe void VectorDestroy(std.fl* vector, CTextElement* _First, CTextElement* _Last)
    {
        for (CTextElement* element = _First; element != _Last; element = (CTextElement*)((nint)element + 124))
        {
            cea((ATL.cd*)element);
        }
    }

    /// <summary>
    /// The count is ignored; the whole block is passed to delete.
    /// </summary>
    internal static unsafe void Deallocate(std.fs* allocator, CTextElement* _Ptr, uint count)
    {
        delete((void*)_Ptr);
    }

    /// <summary>
    /// Does nothing; no frame routine here runs per-element cleanup.
    /// </summary>
    internal static unsafe void VectorDestroy(std.fm* vector, CCoverFrame* _First, CCoverFrame* _Last)
    {
    }

    internal static unsafe void Deallocate(std.fv* allocator, CCoverFrame* _Ptr, uint count)
    {
        delete((void*)_Ptr);
    }

    /// <summary>
    /// Both iterators must carry the same nonzero first word. The distance is the byte difference
    /// of their second words divided by 200: 600 bytes apart gives 3, and the result is negative
    /// when iterator lies before _Right.
    /// </summary>
    internal static unsafe int Difference(std.bv* iterator, std.bv* _Right)
    {
        if (*(int*)iterator == 0 || *(int*)iterator != *(int*)_Right)
        {
            _invalid_parameter_noinfo();
        }
        return (*(int*)((nint)iterator + 4) - *(int*)((nint)_Right + 4)) / 200;
    }

    /// <summary>
    /// Clears the first word, then accepts _Ptr only if it lies from _Pvector's first address
    /// (offset 12) up to and including its end address (offset 16). It then copies _Pvector's first
    /// word into the iterator and stores _Ptr at offset 4. A null _Pvector also leads to
    /// _invalid_parameter_noinfo.
    /// </summary>
    internal static unsafe std.fp* InitIterator(std.fp* iterator, ATL.cd* _Ptr, std._Container_base_aux* _Pvector)
    {
        *(int*)iterator = 0;
        if (_Pvector == null || (uint)(*(int*)((nint)_Pvector + 12)) > (nuint)(nint)_Ptr || !((nuint)(nint)_Ptr <= (uint)(*(int*)((nint)_Pvector + 16))))
        {
            _invalid_parameter_noinfo();
        }
        *(int*)iterator = *(int*)_Pvector;
        *(int*)((nint)iterator + 4) = (int)_Ptr;
        return iterator;
    }

    /// <summary>
    /// Same shared-first-word check as the 200-byte Difference, but for 4-byte elements: the byte
    /// gap is shifted right by 2, so 12 bytes give 3.
    /// </summary>
    internal static unsafe int Difference(std.fj* iterator, std.fj* _Right)
    {
        if (*(int*)iterator == 0 || *(int*)iterator != *(int*)_Right)
        {
            _invalid_parameter_noinfo();
        }
        return *(int*)((nint)iterator + 4) - *(int*)((nint)_Right + 4) >> 2;
    }

    /// <summary>
    /// Logical inverse of Equal, so the same first-word check applies.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool NotEqual(std.fj* iterator, std.fj* _Right)
    {
        return 0 == (Equal(iterator, _Right) ? 1 : 0);
    }

    /// <summary>
    /// The test always holds for this constant, so the result is always 1073741823; at 4 bytes per
    /// element that is 4294967292 bytes, just under 2^32.
    /// </summary>
    internal static unsafe uint MaxSize(std.fk* vector)
    {
        uint maximum = 1073741823U;
        uint result;
        if (0U < maximum)
        {
            result = maximum;
        }
        else
        {
            result = 1U;
        }
        return result;
    }

    internal static unsafe void Deallocate(std.fy* allocator, ATL.cd* _Ptr, uint count)
    {
        delete((void*)_Ptr);
    }

    /// <summary>
    /// Passes the count and 0 to bey; the allocator argument is not read.
    /// </summary>
    internal static unsafe ATL.cd* Allocate(std.fy* allocator, uint _Count)
    {
        return bey(_Count, 0);
    }

    /// <summary>
    /// Moves by _Off through bel, treating the iterator as std.fj*, and returns it for chaining.
    /// </summary>
    internal static unsafe std.fp* Advance(std.fp* iterator, int _Off)
    {
        bel((std.fj*)iterator, _Off);
        return iterator;
    }

    /// <summary>
    /// Same validation and layout as the std.fp* InitIterator.
    /// </summary>
    internal static unsafe std.fj* InitIterator(std.fj* iterator, ATL.cd* _Ptr, std._Container_base_aux* _Pvector)
    {
        *(int*)iterator = 0;
        if (_Pvector == null || (uint)(*(int*)((nint)_Pvector + 12)) > (nuint)(nint)_Ptr || !((nuint)(nint)_Ptr <= (uint)(*(int*)((nint)_Pvector + 16))))
        {
            _invalid_parameter_noinfo();
        }
        *(int*)iterator = *(int*)_Pvector;
        *(int*)((nint)iterator + 4) = (int)_Ptr;
        return iterator;
    }

    /// <summary>
    /// Compares only the element pointers at offset 4, after requiring both iterators to share one
    /// nonzero first word.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool Equal(std.fj* iterator, std.fj* _Right)
    {
        if (*(int*)iterator == 0 || *(int*)iterator != *(int*)_Right)
        {
            _invalid_parameter_noinfo();
        }
        return *(int*)((nint)iterator + 4) == *(int*)((nint)_Right + 4);
    }

    /// <summary>
    /// Zeroes only the first word and leaves the rest of the value as it is.
    /// </summary>
    internal static unsafe std.gb* ClearOwner(std.gb* value)
    {
        *(int*)value = 0;
        return value;
    }

    internal static unsafe std.gc* ClearOwner(std.gc* value)
    {
        *(int*)value = 0;
        return value;
    }

    /// <summary>
    /// Gives the same constant result as MaxSize for std.fk*.
    /// </summary>
    internal static unsafe uint MaxSize(std.fy* allocator)
    {
        uint maximum = 1073741823U;
        uint result;
        if (0U < maximum)
        {
            result = maximum;
        }
        else
        {
            result = 1U;
        }
        return result;
    }

    /// <summary>
    /// Runs cea on each 4-byte slot; the allocator is not used.
    /// </summary>
    internal static unsafe void DestroyRange(ATL.cd* _First, ATL.cd* _Last, std.fy* _Al)
    {
        for (ATL.cd* element = _First; element != _Last; element = (ATL.cd*)((nint)element + 4))
        {
            cea(element);
        }
    }

    /// <summary>
    /// Passes the allocator found at offset 8 of the vector to bff, together with the range and the
    /// destination.
    /// </summary>
    internal static unsafe ATL.cd* UninitializedCopy(std.fk* vector, ATL.cd* _First, ATL.cd* _Last, ATL.cd* _Ptr)
    {
        return bff(_First, _Last, _Ptr, (std.fy*)((nint)vector + 8));
    }

    /// <summary>
    /// Calls cdi(element, _Val) for each 4-byte slot, so every slot receives the same value; an
    /// empty range leaves memory untouched.
    /// </summary>
    internal static unsafe void Fill(ATL.cd* _First, ATL.cd* _Last, ATL.cd* _Val)
    {
        for (ATL.cd* element = _First; element != _Last; element = (ATL.cd*)((nint)element + 4))
        {
            cdi(element, _Val);
        }
    }

    /// <summary>
    /// Like the other UninitializedCopy, but for text boxes, with the allocator at offset 8 passed
    /// to bfj.
    /// </summary>
    internal static unsafe CCoverTextBox* UninitializedCopy(std.cj* vector, CCoverTextBox* _First, CCoverTextBox* _Last, CCoverTextBox* _Ptr)
    {
        return bfj(_First, _Last, _Ptr, (std.cv*)((nint)vector + 8));
    }

    /// <summary>
    /// Steps 200 bytes per text box and calls bqx with the same _Val each time.
    /// </summary>
    internal static unsafe void Fill(CCoverTextBox* _First, CCoverTextBox* _Last, CCoverTextBox* _Val)
    {
        for (CCoverTextBox* element = _First; element != _Last; element = (CCoverTextBox*)((nint)element + 200))
        {
            bqx(element, _Val);
        }
    }

    /// <summary>
    /// Same 124-byte walk as Tidy, without freeing storage.
    /// </summary>
    internal static unsafe void DestroyRange(CTextElement* _First, CTextElement* _Last, std.fs* _Al)
    {
        for (CTextElement* element = _First; element != _Last; element = (CTextElement*)((nint)element + 124))
        {
            cea((ATL.cd*)element);
        }
    }

    internal static unsafe void DestroyRange(CCoverFrame* _First, CCoverFrame* _Last, std.fv* _Al)
    {
    }

    internal static unsafe ATL.cd* CheckedBase(ATL.cd** _It)
    {
        return (ATL.cd*)(*(int*)_It);
    }

    /// <summary>
    /// Returns the caller's result pointer; the iterator arguments are not read.
    /// </summary>
    internal static unsafe std.random_access_iterator_tag* IteratorCategory(std.random_access_iterator_tag* result, ATL.cd** first, ATL.cd** second)
    {
        return result;
    }

    internal static unsafe std._Nonscalar_ptr_iterator_tag PointerCategory(ATL.cd** first, ATL.cd** second)
    {
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    /// <summary>
    /// Steps one ATL.cd element at a time through typed pointer arithmetic rather than a fixed byte
    /// offset.
    /// </summary>
    internal static unsafe void DestroyRange(ATL.cd* _First, ATL.cd* _Last, std.fy* _Al, std._Nonscalar_ptr_iterator_tag tag)
    {
        while (_First != _Last)
        {
            cea(_First);
            _First = _First + 1;
        }
    }

    internal static unsafe void FillRange(ATL.cd* _First, ATL.cd* _Last, ATL.cd* _Val)
    {
        while (_First != _Last)
        {
            cdi(_First, _Val);
            _First = _First + 1;
        }
    }

    internal static unsafe std._Undefined_move_tag MoveCategory(ATL.cd** iterator)
    {
        return default(std._Undefined_move_tag);
    }

    internal static unsafe void FillRange(CCoverTextBox* _First, CCoverTextBox* _Last, CCoverTextBox* _Val)
    {
        while (_First != _Last)
        {
            bqx(_First, _Val);
            _First = (CCoverTextBox*)((nint)_First + 200);
        }
    }

    internal static unsafe std._Undefined_move_tag MoveCategory(CCoverTextBox** iterator)
    {
        return default(std._Undefined_move_tag);
    }

    internal static unsafe std._Nonscalar_ptr_iterator_tag PointerCategory(CTextElement** first, CTextElement** second)
    {
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    /// <summary>
    /// Same 124-byte cea walk as the other CTextElement DestroyRange; the tag is ignored.
    /// </summary>
    internal static unsafe void DestroyRange(CTextElement* _First, CTextElement* _Last, std.fs* _Al, std._Nonscalar_ptr_iterator_tag tag)
    {
        while (_First != _Last)
        {
            cea((ATL.cd*)_First);
            _First = (CTextElement*)((nint)_First + 124);
        }
    }

    internal static unsafe std._Nonscalar_ptr_iterator_tag PointerCategory(CCoverFrame** first, CCoverFrame** second)
    {
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    internal static unsafe void DestroyRange(CCoverFrame* _First, CCoverFrame* _Last, std.fv* _Al, std._Nonscalar_ptr_iterator_tag tag)
    {
    }

    internal static unsafe void Destroy(std.fy* allocator, ATL.cd* _Ptr)
    {
        cea(_Ptr);
    }

    internal static unsafe void Destroy(std.fs* allocator, CTextElement* _Ptr)
    {
        cea((ATL.cd*)_Ptr);
    }

    internal static unsafe void Destroy(std.fv* allocator, CCoverFrame* _Ptr)
    {
    }

    /// <summary>
    /// Ignores the tag and reads the same pointer as the one-argument CheckedBase.
    /// </summary>
    internal static unsafe ATL.cd* CheckedBase(ATL.cd** _It, std._Unchanged_checked_iterator_base_type_tag tag)
    {
        return (ATL.cd*)(*(int*)_It);
    }

    /// <summary>
    /// Copies forward one element at a time with cdi(dest, source) and returns the address just
    /// past the last written slot; with three source elements and destination d, it returns d + 3.
    /// The tag arguments are not read.
    /// </summary>
    internal static unsafe ATL.cd* UninitializedCopy(ATL.cd* _First, ATL.cd* _Last, ATL.cd* _Dest, std.forward_iterator_tag categoryTag, std._Nonscalar_ptr_iterator_tag pointerTag, std._Range_checked_iterator_tag checkedTag)
    {
        while (_First != _Last)
        {
            cdi(_Dest, _First);
            _Dest = _Dest + 1;
            _First = _First + 1;
        }
        return _Dest;
    }

    internal static unsafe void Destroy(ATL.cd* _Ptr)
    {
        cea(_Ptr);
    }

    internal static unsafe void Destroy(CTextElement* _Ptr)
    {
        cea((ATL.cd*)_Ptr);
    }

    internal static unsafe void Destroy(CCoverFrame* _Ptr)
    {
    }

    /// <summary>
    /// Runs cea, then frees the memory only if bit 0 of flags is set; the original pointer is
    /// returned either way.
    /// </summary>
    internal static unsafe void* DeletingDestructor(ATL.cd* value, uint flags)
    {
        cea(value);
        if ((flags & 1u) != 0u)
        {
            delete((void*)value);
        }
        return value;
    }

    /// <summary>
    /// Same flag rule as the ATL.cd deleting destructor, after casting the element for cea.
    /// </summary>
    internal static unsafe void* DeletingDestructor(CTextElement* element, uint flags)
    {
        cea((ATL.cd*)element);
        if ((flags & 1u) != 0u)
        {
            delete((void*)element);
        }
        return element;
    }

    /// <summary>
    /// Copies from the back: _Last and _Dest are decremented before each cdi. For source slots 0 to
    /// 2 and _Dest at slot 4, the copies go 2 to 3, then 1 to 2, then 0 to 1, and slot 1 is
    /// returned. This order keeps overlapping ranges correct when the destination lies after the
    /// source, because each source slot is read before it is overwritten.
    /// </summary>
    internal static unsafe ATL.cd* CopyBackward(ATL.cd* _First, ATL.cd* _Last, ATL.cd* _Dest, std.forward_iterator_tag categoryTag, std._Nonscalar_ptr_iterator_tag pointerTag, std._Range_checked_iterator_tag checkedTag)
    {
        while (_First != _Last)
        {
            _Last = _Last - 1;
            _Dest = _Dest - 1;
            cdi(_Dest, _Last);
        }

        return _Dest;
    }

    /// <summary>
    /// Same backward order as the ATL.cd version, with 200-byte steps and bqx doing each copy.
    /// </summary>
    internal static unsafe CCoverTextBox* CopyBackward(CCoverTextBox* _First, CCoverTextBox* _Last, CCoverTextBox* _Dest, std.forward_iterator_tag categoryTag, std._Nonscalar_ptr_iterator_tag pointerTag, std._Range_checked_iterator_tag checkedTag)
    {
        while (_First != _Last)
        {
            _Last = (CCoverTextBox*)((nint)_Last - 200);
            _Dest = (CCoverTextBox*)((nint)_Dest - 200);
            bqx(_Dest, _Last);
        }

        return _Dest;
    }

    /// <summary>
    /// Ignores the flags and point and only calls cft on the window; WindowOnButtonDown and
    /// WindowOnButtonUp do the same.
    /// </summary>
    internal static unsafe void WindowOnMouseMessage(CWnd* window, uint nFlags, CPoint point)
    {
        cft(window);
    }

    /// <summary>
    /// Bottom minus top; for a rect set by RectInit(10, 20, 110, 70) this gives 50, and RectWidth
    /// gives 100.
    /// </summary>
    internal static unsafe int RectHeight(CRect* rect)
    {
        return *(int*)((nint)rect + 12) - *(int*)((nint)rect + 4);
    }

    /// <summary>
    /// Converts nCount points in place using the device-context handle at offset 8.
    /// </summary>
    internal static unsafe void DCLogicalToDevice(CDC* dc, tagPOINT* lpPoints, int nCount)
    {
        LPtoDP(*(int*)((nint)dc + 8), lpPoints, nCount);
    }

    internal static unsafe void DCDeviceToLogical(CDC* dc, tagPOINT* lpPoints, int nCount)
    {
        DPtoLP(*(int*)((nint)dc + 8), lpPoints, nCount);
    }

    /// <summary>
    /// The target is both a source and the destination, so it grows in place to also cover rect.
    /// </summary>
    internal static unsafe void RectUnion(CRect* target, tagRECT* rect)
    {
        UnionRect((tagRECT*)target, (tagRECT*)target, rect);
    }

    internal static unsafe void WindowOnButtonDown(CWnd* window, uint nFlags, CPoint point)
    {
        cft(window);
    }

    internal static unsafe void WindowOnButtonUp(CWnd* window, uint nFlags, CPoint point)
    {
        cft(window);
    }

    /// <summary>
    /// Sends message 4618 (HDM_INSERTITEMW) to the handle at offset 32, with the position as wParam
    /// and phdi as lParam.
    /// </summary>
    internal static unsafe int HeaderInsertItem(CHeaderCtrl* header, int nPos, _HD_ITEMW* phdi)
    {
        return SendMessageW(*(int*)((nint)header + 32), 4618u, (uint)nPos, phdi);
    }

    /// <summary>
    /// Passes the raw font handle to cfg and casts the result to CFont*.
    /// </summary>
    internal static unsafe CFont* FontFromHandle(HFONT__* hFont)
    {
        return (CFont*)cfg((void*)hFont);
    }

    /// <summary>
    /// Message 49 is WM_GETFONT; the returned handle goes through cfg, as in FontFromHandle.
    /// </summary>
    internal static unsafe CFont* WindowGetFont(CWnd* window)
    {
        return (CFont*)cfg((void*)SendMessageW(*(int*)((nint)window + 32), 49u, 0u, 0));
    }

    /// <summary>
    /// Message 48 is WM_SETFONT. A null pFont sends a null handle; otherwise the handle is read
    /// from offset 4 of the font object. bRedraw is sent as lParam.
    /// </summary>
    internal static unsafe void WindowSetFont(CWnd* window, CFont* pFont, int bRedraw)
    {
        void* fontHandle;
        if (pFont == null)
        {
            fontHandle = null;
        }
        else
        {
            fontHandle = (void*)(*(int*)((nint)pFont + 4));
        }
        SendMessageW(*(int*)((nint)window + 32), 48u, fontHandle, bRedraw);
    }

    internal static unsafe int RectWidth(CRect* rect)
    {
        return *(int*)((nint)rect + 8) - *(int*)rect;
    }

    internal static unsafe int SendMessage(HWND__* hWnd, uint Msg, uint wParam, int lParam)
    {
        return SendMessageW(hWnd, Msg, wParam, lParam);
    }

    /// <summary>
    /// Message 4619 is HDM_GETITEMW, sent with the position as wParam; the control fills
    /// pHeaderItem.
    /// </summary>
    internal static unsafe int HeaderGetItem(CHeaderCtrl* header, int nPos, _HD_ITEMW* pHeaderItem)
    {
        return SendMessageW(*(int*)((nint)header + 32), 4619u, (uint)nPos, pHeaderItem);
    }

    /// <summary>
    /// The menu handle comes from offset 4, as in MenuCheckItem; the other arguments pass through
    /// unchanged.
    /// </summary>
    internal static unsafe int MenuModify(CMenu* menu, uint nPosition, uint nFlags, uint nIDNewItem, char* lpszNewItem)
    {
        return ModifyMenuW(*(int*)((nint)menu + 4), nPosition, nFlags, nIDNewItem, lpszNewItem);
    }
}
