/*
 * Connects document, frame and view objects built on MFC-style types to managed database objects
 * and to hand-managed vectors of cover items. Document and frame helpers pass their work to
 * runtime routines. ActivateFrame wires cover data owned by the frame into the active view. The
 * four Assign*Vector methods share one copy-assignment scheme over the first, last and end
 * pointers, and the begin and end builders tag each iterator with the container's _Myownedaux,
 * which lets IteratorsShareContainer compare iterators. Managed objects are reached through
 * GCHandle values stored as raw pointers in _gch: a Create overload must run before Assign, Get or
 * To reads a handle, and Free must run exactly once at the end.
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

internal partial class Module1 {
    /// <summary>
    /// Always runs akk on the document, but frees its storage only when bit 0 of flags is set:
    /// flags 0 tears down without freeing, and flags 1 does both. The original pointer is returned
    /// in either case.
    /// </summary>
    internal static unsafe void* DestroyDocument(CCdcoverDoc* document, uint flags) {
        akk(document);
        if ((flags & 1) != 0) delete(document);
        void* result = document;
        return result;
    }
    internal static unsafe CRuntimeClass* GetDocumentRuntimeClass() {
        CRuntimeClass* runtimeClass = cct();
        return runtimeClass;
    }
    /// <summary>
    /// The document argument is not read; the map comes from aki alone.
    /// </summary>
    internal static unsafe AFX_MSGMAP* GetDocumentMessageMap(CCdcoverDoc* document) {
        AFX_MSGMAP* messageMap = aki();
        return messageMap;
    }
    /// <summary>
    /// Turns any nonzero ccq result into 1, so callers see only 0 or 1; for example, 7 becomes 1.
    /// </summary>
    internal static unsafe int OnNewDocument(CCdcoverDoc* document) {
        int result;
        if (ccq((CDocument*)document) == 0) {
            result = 0;
        } else {
            result = 1;
        }
        return result;
    }
    /// <summary>
    /// The body is empty, so neither storing nor loading reads or writes any document state.
    /// </summary>
    internal static unsafe void SerializeDocument(CCdcoverDoc* document, CArchive* ar) {
    }
    /// <summary>
    /// Stores the value exactly as given, without reducing it to 0 or 1, so IsModified returns
    /// whatever was stored; 2 stays 2.
    /// </summary>
    internal static unsafe void SetModifiedFlag(CDocument* document, int bModified) {
        document->m_bModified = bModified;
    }
    internal static unsafe int IsModified(CDocument* document) {
        int modified = document->m_bModified;
        return modified;
    }
    internal static unsafe void DumpObject(CObject* obj, CDumpContext* dc) {
    }
    internal static unsafe void AssertValidObject(CObject* obj) {
    }
    /// <summary>
    /// Reports storing when bit 0 of m_nMode is clear, which is the bit MFC uses to mark a loading
    /// archive. Mode 0 gives 1, and mode 1 or 3 gives 0; all other bits are ignored.
    /// </summary>
    internal static unsafe int IsStoring(CArchive* archive) {
        int storing;
        if ((archive->m_nMode & 1) == 0) {
            storing = 1;
        } else {
            storing = 0;
        }
        int result = storing;
        return result;
    }
    /// <summary>
    /// Memory from here is released by FreeMemory, which passes the pointer to delete.
    /// </summary>
    internal static unsafe void* AllocateMemory(uint nSize) {
        void* memory = @new(nSize);
        return memory;
    }
    internal static unsafe void FreeMemory(void* p) {
        delete(p);
    }
    /// <summary>
    /// Stores the container pointer and returns aux itself, so the call can be chained;
    /// GetAuxContainer reads the same field back.
    /// </summary>
    internal static unsafe std._Aux_cont* InitAuxContainer(std._Aux_cont* aux, std._Container_base_aux* _Pcont) {
        aux->_Mycont = _Pcont;
        return aux;
    }
    internal static unsafe std._Container_base_aux* GetAuxContainer(std._Aux_cont* aux) {
        std._Container_base_aux* container = aux->_Mycont;
        return container;
    }
    internal static unsafe std._Container_base_aux* InitContainerBase(std._Container_base_aux* container) {
        return container;
    }
    /// <summary>
    /// Like the one-argument overload, this leaves the container untouched and ignores other, so no
    /// state is carried over from the source.
    /// </summary>
    internal static unsafe std._Container_base_aux* InitContainerBase(std._Container_base_aux* container, std._Container_base_aux* other) {
        return container;
    }
    internal static unsafe void DestroyContainerBase(std._Container_base_aux* container) {
    }
    /// <summary>
    /// Clears _Myproxy, so a new iterator counts as unlinked until SetIteratorContainer or a begin
    /// or end builder sets it.
    /// </summary>
    internal static unsafe std._Iterator_base_aux* InitIteratorBase(std._Iterator_base_aux* iterator) {
        iterator->_Myproxy = null;
        return iterator;
    }
    /// <summary>
    /// Links the iterator through the container's _Myownedaux. The graphic and column begin and end
    /// builders store this same value, so IteratorsShareContainer treats all these iterators alike.
    /// </summary>
    internal static unsafe void SetIteratorContainer(std._Iterator_base_aux* iterator, std._Container_base_aux* _Pcont) {
        iterator->_Myproxy = _Pcont->_Myownedaux;
    }
    /// <summary>
    /// Two iterators match when their proxies are the same pointer, which includes the case where
    /// both are null.
    /// </summary>
    internal static unsafe bool IteratorsShareContainer(std._Iterator_base_aux* iterator, std._Iterator_base_aux* _Other) {
        int same;
        if (iterator->_Myproxy == _Other->_Myproxy) {
            same = 1;
        } else {
            same = 0;
        }
        bool result = same != 0;
        return result;
    }
    /// <summary>
    /// A null proxy means the iterator was never linked to a container, as after InitIteratorBase.
    /// </summary>
    internal static unsafe bool IteratorHasContainer(std._Iterator_base_aux* iterator) {
        int hasContainer;
        if (iterator->_Myproxy != null) {
            hasContainer = 1;
        } else {
            hasContainer = 0;
        }
        bool result = hasContainer != 0;
        return result;
    }
    /// <summary>
    /// Passes the address of the error's own _Whatarg field, not a copy of it, to cdb, and returns
    /// cdb's result unchanged.
    /// </summary>
    internal static unsafe sbyte* GetLogicErrorMessage(std.logic_error* error) {
        sbyte* message = cdb(&(error->_Whatarg));
        return message;
    }
    /// <summary>
    /// Follows the same pattern as DestroyDocument: alx always runs, and the storage is freed only
    /// when bit 0 of flags is set.
    /// </summary>
    internal static unsafe void* DestroyFrame(CCDCoverFrame* frame, uint flags) {
        alx(frame);
        if ((flags & 1) != 0) delete(frame);
        void* result = frame;
        return result;
    }
    internal static unsafe CRuntimeClass* GetFrameRuntimeClass() {
        CRuntimeClass* runtimeClass = cev();
        return runtimeClass;
    }
    internal static unsafe AFX_MSGMAP* GetFrameMessageMap(CCDCoverFrame* frame) {
        AFX_MSGMAP* messageMap = alu();
        return messageMap;
    }
    internal static unsafe void DestroyReBar(CReBar* reBar) {
        cen((CControlBar*)reBar);
    }
    /// <summary>
    /// Turns cee's result into 0 or 1; cs is passed on unchanged.
    /// </summary>
    internal static unsafe int PreCreateFrameWindow(CCDCoverFrame* frame, tagCREATESTRUCTW* cs) {
        int result;
        if (cee((CFrameWnd*)frame, cs) == 0) {
            result = 0;
        } else {
            result = 1;
        }
        return result;
    }
    internal static unsafe void DestroyTextElement(CTextElement* element) {
        cea((ATL.cd*)element);
    }
    /// <summary>
    /// Gives the view the addresses of three members stored inside the frame, so the view's
    /// m_SpalteObj, m_CoverTextBox and m_Zweckform pointers stay valid only while this frame lives.
    /// They are set before cdq runs, so they are already in place during that call.
    /// </summary>
    internal static unsafe void ActivateFrame(CCDCoverFrame* frame, int nCmdShow) {
        CCdcoverView* view = (CCdcoverView*)cdr((CFrameWnd*)frame);
        view->m_SpalteObj = &(frame->m_SpalteObj);
        view->m_CoverTextBox = &(frame->m_CoverTextBox);
        view->m_Zweckform = &(frame->m_Zweckform);
        cdq((CFrameWnd*)frame, nCmdShow);
    }
    /// <summary>
    /// Only the embedded m_Feldname is passed to cea; AssignColumnVector makes the same call on the
    /// columns it discards.
    /// </summary>
    internal static unsafe void DestroyCoverColumn(CCoverColumn* column) {
        CTextElement* fieldName = &(column->m_Feldname);
        cea((ATL.cd*)fieldName);
    }
    /// <summary>
    /// Passes fixed arguments to cdh and returns its result unchanged.
    /// </summary>
    internal static unsafe int LoadFrameWindow(CCDCoverFrame* frame) {
        int result = cdh((CFrameWnd*)frame, 20000, 13598720, 0, 0);
        return result;
    }
    /// <summary>
    /// Sets three view flags to 1 and zeroes the frame's selection offsets. It then invalidates the
    /// whole client area, since a null rectangle means all of it, with erase requested, so the next
    /// paint starts from the reset state.
    /// </summary>
    internal static unsafe void ResetSelection(CCDCoverFrame* frame) {
        CCdcoverView* view = (CCdcoverView*)cdr((CFrameWnd*)frame);
        view->m_bOnBeginPrinting = 1;
        view->m_bOnPrint = 1;
        view->m_bCopyPos = 1;
        frame->m_SelectOffsetX = 0;
        frame->m_SelectOffsetY = 0;
        InvalidateRect(frame->m_hWnd, null, 1);
    }
    /// <summary>
    /// Copy-assigns _Right into graphics using one of four cases chosen by the source count n.
    /// Assigning a vector to itself returns at once, and n 0 hands graphics to aob. If n is no more
    /// than the current size, for example size 6 and n 4, asf runs over the four source items onto
    /// the front, items 4 and 5 go to bqm, and _Mylast becomes _Myfirst + 4.
    /// </summary>
    internal static unsafe std.cf* AssignGraphicVector(std.cf* graphics, std.cf* _Right) {
        if (graphics != _Right) {
            uint count = (uint)(_Right->_Mylast - _Right->_Myfirst);
            if (count == 0) {
                aob(graphics);
            } else if (count <= (uint)(graphics->_Mylast - graphics->_Myfirst)) {
                CCoverGrafik* newLast = asf(_Right->_Myfirst, _Right->_Mylast, graphics->_Myfirst);
                for (CCoverGrafik* item = newLast; item != graphics->_Mylast; item++) {
                    bqm(item);
                }
                graphics->_Mylast = graphics->_Myfirst + count;
            } else {
                uint capacity;
                // A null buffer counts as capacity 0, so an empty target always takes the
                // reallocation path below.
                if (graphics->_Myfirst == null) {
                    capacity = 0;
                } else {
                    capacity = (uint)(graphics->_Myend - graphics->_Myfirst);
                }
                // With spare capacity, for example size 3, capacity 8 and n 5, middle is source
                // item 3. asf covers items 0 to 2 over the existing slots, and asg handles items 3
                // and 4 starting at _Mylast, returning the new _Mylast.
                if (count <= capacity) {
                    CCoverGrafik* middle = _Right->_Myfirst + (graphics->_Mylast - graphics->_Myfirst);
                    asf(_Right->_Myfirst, middle, graphics->_Myfirst);
                    graphics->_Mylast = asg(graphics, middle, _Right->_Mylast, graphics->_Mylast);
                } else {
                    // With no room, every current item goes to bqm and the buffer is deleted
                    // before AllocateGraphics resets the three pointers and reserves exactly n
                    // slots.
                    if (graphics->_Myfirst != null) {
                        for (CCoverGrafik* item = graphics->_Myfirst; item != graphics->_Mylast; item++) {
                            bqm(item);
                        }
                        delete(graphics->_Myfirst);
                    }
                    // count is nonzero here, because the zero case already returned through aob,
                    // so AllocateGraphics never takes its false branch on this path.
                    if (AllocateGraphics(graphics, count)) {
                        graphics->_Mylast = asg(graphics, _Right->_Myfirst, _Right->_Mylast, graphics->_Myfirst);
                    }
                }
            }
        }
        return graphics;
    }
    /// <summary>
    /// Allocates a Normal GCHandle with no target and stores its IntPtr in _gch as a raw pointer.
    /// Nothing is kept alive until AssignCdHandle sets Target. Each handle made here or by the
    /// copying overload needs exactly one FreeCdHandle.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    internal static unsafe cg* CreateCdHandle(cg* handle) {
        global::System.IntPtr _tmp = global::System.Runtime.InteropServices.GCHandle.ToIntPtr(global::System.Runtime.InteropServices.GCHandle.Alloc(null));
        handle->_gch = _tmp.ToPointer();
        return handle;
    }
    /// <summary>
    /// Allocates a second, independent handle to the same target as source. Both handles then refer
    /// to one CD object, but each must be freed on its own. Converting source's _gch back to a
    /// GCHandle throws if it is zero.
    /// </summary>
    internal static unsafe cg* CreateCdHandle(cg* handle, cg* source) {
        global::System.IntPtr _tmp = new global::System.IntPtr(source->_gch);
        global::System.Runtime.InteropServices.GCHandle _h = (global::System.Runtime.InteropServices.GCHandle)_tmp;
        global::System.IntPtr _tmp2 = global::System.Runtime.InteropServices.GCHandle.ToIntPtr(global::System.Runtime.InteropServices.GCHandle.Alloc(_h.Target));
        handle->_gch = _tmp2.ToPointer();
        return handle;
    }
    /// <summary>
    /// Frees the handle and clears _gch. After this, any Get, To or Assign call on the handle
    /// converts a zero pointer, which GCHandle rejects with an exception.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    internal static unsafe void FreeCdHandle(cg* handle) {
        global::System.IntPtr _tmp = new global::System.IntPtr(handle->_gch);
        global::System.Runtime.InteropServices.GCHandle _h = (global::System.Runtime.InteropServices.GCHandle)_tmp;
        _h.Free();
        handle->_gch = null;
    }
    /// <summary>
    /// Retargets the existing handle in place rather than allocating a new one, so no extra Free is
    /// owed. The source target is cast to CD first, which throws if it holds an object of another
    /// type; a null target passes through.
    /// </summary>
    internal static unsafe cg* AssignCdHandle(cg* handle, cg* source) {
        global::Quanorel.Hitbase.DataBaseEngine.CD _tmp_s = null;
        cg* result;
        global::System.IntPtr _tmp;
        global::System.IntPtr _tmp_p = new global::System.IntPtr(source->_gch);
        global::System.Runtime.InteropServices.GCHandle _h;
        global::System.Runtime.InteropServices.GCHandle _tmp_h = (global::System.Runtime.InteropServices.GCHandle)_tmp_p;
        _tmp_s = (global::Quanorel.Hitbase.DataBaseEngine.CD)_tmp_h.Target;
        _tmp = new global::System.IntPtr(handle->_gch);
        _h = (global::System.Runtime.InteropServices.GCHandle)_tmp;
        _h.Target = _tmp_s;
        result = handle;
        return result;
    }
    /// <summary>
    /// Returns the current Target; for a handle made by the overload that takes no source, this is
    /// null until an assign sets it.
    /// </summary>
    internal static unsafe global::Quanorel.Hitbase.DataBaseEngine.CD GetCd(cg* handle) {
        global::Quanorel.Hitbase.DataBaseEngine.CD cd;
        global::System.IntPtr _tmp = new global::System.IntPtr(handle->_gch);
        global::System.Runtime.InteropServices.GCHandle _h = (global::System.Runtime.InteropServices.GCHandle)_tmp;
        cd = (global::Quanorel.Hitbase.DataBaseEngine.CD)_h.Target;
        return cd;
    }
    /// <summary>
    /// DataBase counterpart of CreateCdHandle, with the same rule of exactly one FreeDataBaseHandle
    /// per handle.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    internal static unsafe ch* CreateDataBaseHandle(ch* handle) {
        global::System.IntPtr _tmp = global::System.Runtime.InteropServices.GCHandle.ToIntPtr(global::System.Runtime.InteropServices.GCHandle.Alloc(null));
        handle->_gch = _tmp.ToPointer();
        return handle;
    }
    /// <summary>
    /// Like the CD version, this makes a separate handle to the source's target, and that handle
    /// must be freed on its own.
    /// </summary>
    internal static unsafe ch* CreateDataBaseHandle(ch* handle, ch* source) {
        global::System.IntPtr _tmp = new global::System.IntPtr(source->_gch);
        global::System.Runtime.InteropServices.GCHandle _h = (global::System.Runtime.InteropServices.GCHandle)_tmp;
        global::System.IntPtr _tmp2 = global::System.Runtime.InteropServices.GCHandle.ToIntPtr(global::System.Runtime.InteropServices.GCHandle.Alloc(_h.Target));
        handle->_gch = _tmp2.ToPointer();
        return handle;
    }
    /// <summary>
    /// Frees the handle and clears _gch; later reads through this handle throw.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    internal static unsafe void FreeDataBaseHandle(ch* handle) {
        global::System.IntPtr _tmp = new global::System.IntPtr(handle->_gch);
        global::System.Runtime.InteropServices.GCHandle _h = (global::System.Runtime.InteropServices.GCHandle)_tmp;
        _h.Free();
        handle->_gch = null;
    }
    /// <summary>
    /// Retargets the handle in place, casting the source target to DataBase first; no new handle is
    /// allocated.
    /// </summary>
    internal static unsafe ch* AssignDataBaseHandle(ch* handle, ch* source) {
        global::Quanorel.Hitbase.DataBaseEngine.DataBase _tmp_s = null;
        ch* result;
        global::System.IntPtr _tmp;
        global::System.IntPtr _tmp_p = new global::System.IntPtr(source->_gch);
        global::System.Runtime.InteropServices.GCHandle _h;
        global::System.Runtime.InteropServices.GCHandle _tmp_h = (global::System.Runtime.InteropServices.GCHandle)_tmp_p;
        _tmp_s = (global::Quanorel.Hitbase.DataBaseEngine.DataBase)_tmp_h.Target;
        _tmp = new global::System.IntPtr(handle->_gch);
        _h = (global::System.Runtime.InteropServices.GCHandle)_tmp;
        _h.Target = _tmp_s;
        result = handle;
        return result;
    }
    /// <summary>
    /// Uses the same four-case assignment as AssignGraphicVector, with asi, asj, anl and aor in the
    /// roles of asf, asg, aob and AllocateGraphics. Surplus or discarded columns get cea on their
    /// m_Feldname, matching DestroyCoverColumn.
    /// </summary>
    internal static unsafe std.ci* AssignColumnVector(std.ci* columns, std.ci* _Right) {
        if (columns != _Right) {
            uint count = (uint)(_Right->_Mylast - _Right->_Myfirst);
            if (count == 0) {
                anl(columns);
            } else if (count <= (uint)(columns->_Mylast - columns->_Myfirst)) {
                CCoverColumn* newLast = asi(_Right->_Myfirst, _Right->_Mylast, columns->_Myfirst);
                for (CCoverColumn* column = newLast; column != columns->_Mylast; column++) {
                    cea((ATL.cd*)&(column->m_Feldname));
                }
                columns->_Mylast = columns->_Myfirst + count;
            } else {
                uint capacity;
                if (columns->_Myfirst == null) {
                    capacity = 0;
                } else {
                    capacity = (uint)(columns->_Myend - columns->_Myfirst);
                }
                if (count <= capacity) {
                    CCoverColumn* middle = _Right->_Myfirst + (columns->_Mylast - columns->_Myfirst);
                    asi(_Right->_Myfirst, middle, columns->_Myfirst);
                    columns->_Mylast = asj(columns, middle, _Right->_Mylast, columns->_Mylast);
                } else {
                    if (columns->_Myfirst != null) {
                        for (CCoverColumn* column = columns->_Myfirst; column != columns->_Mylast; column++) {
                            cea((ATL.cd*)&(column->m_Feldname));
                        }
                        delete(columns->_Myfirst);
                    }
                    if (aor(columns, count)) {
                        columns->_Mylast = asj(columns, _Right->_Myfirst, _Right->_Mylast, columns->_Myfirst);
                    }
                }
            }
        }
        return columns;
    }
    /// <summary>
    /// Uses the same four-case assignment with asl, asm, apd and ape. Text boxes beyond the new
    /// count, or in a discarded buffer, go to bqv.
    /// </summary>
    internal static unsafe std.cj* AssignTextBoxVector(std.cj* textBoxes, std.cj* _Right) {
        if (textBoxes != _Right) {
            uint count = (uint)(_Right->_Mylast - _Right->_Myfirst);
            if (count == 0) {
                apd(textBoxes);
            } else if (count <= (uint)(textBoxes->_Mylast - textBoxes->_Myfirst)) {
                CCoverTextBox* newLast = asl(_Right->_Myfirst, _Right->_Mylast, textBoxes->_Myfirst);
                for (CCoverTextBox* textBox = newLast; textBox != textBoxes->_Mylast; textBox++) {
                    bqv(textBox);
                }
                textBoxes->_Mylast = textBoxes->_Myfirst + count;
            } else {
                uint capacity;
                if (textBoxes->_Myfirst == null) {
                    capacity = 0;
                } else {
                    capacity = (uint)(textBoxes->_Myend - textBoxes->_Myfirst);
                }
                if (count <= capacity) {
                    CCoverTextBox* middle = _Right->_Myfirst + (textBoxes->_Mylast - textBoxes->_Myfirst);
                    asl(_Right->_Myfirst, middle, textBoxes->_Myfirst);
                    textBoxes->_Mylast = asm(textBoxes, middle, _Right->_Mylast, textBoxes->_Mylast);
                } else {
                    if (textBoxes->_Myfirst != null) {
                        for (CCoverTextBox* textBox = textBoxes->_Myfirst; textBox != textBoxes->_Mylast; textBox++) {
                            bqv(textBox);
                        }
                        delete(textBoxes->_Myfirst);
                    }
                    if (ape(textBoxes, count)) {
                        textBoxes->_Mylast = asm(textBoxes, _Right->_Myfirst, _Right->_Mylast, textBoxes->_Myfirst);
                    }
                }
            }
        }
        return textBoxes;
    }
    /// <summary>
    /// Uses the same four-case assignment with aso, asp, apo and app. Each dropped form goes to avv
    /// with 0 as the second argument.
    /// </summary>
    internal static unsafe std.ck* AssignZweckformVector(std.ck* forms, std.ck* _Right) {
        if (forms != _Right) {
            uint count = (uint)(_Right->_Mylast - _Right->_Myfirst);
            if (count == 0) {
                apo(forms);
            } else if (count <= (uint)(forms->_Mylast - forms->_Myfirst)) {
                CCoverZweckform* newLast = aso(_Right->_Myfirst, _Right->_Mylast, forms->_Myfirst);
                for (CCoverZweckform* form = newLast; form != forms->_Mylast; form++) {
                    avv(form, 0);
                }
                forms->_Mylast = forms->_Myfirst + count;
            } else {
                uint capacity;
                if (forms->_Myfirst == null) {
                    capacity = 0;
                } else {
                    capacity = (uint)(forms->_Myend - forms->_Myfirst);
                }
                if (count <= capacity) {
                    CCoverZweckform* middle = _Right->_Myfirst + (forms->_Mylast - forms->_Myfirst);
                    aso(_Right->_Myfirst, middle, forms->_Myfirst);
                    forms->_Mylast = asp(forms, middle, _Right->_Mylast, forms->_Mylast);
                } else {
                    if (forms->_Myfirst != null) {
                        for (CCoverZweckform* form = forms->_Myfirst; form != forms->_Mylast; form++) {
                            avv(form, 0);
                        }
                        delete(forms->_Myfirst);
                    }
                    if (app(forms, count)) {
                        forms->_Mylast = asp(forms, _Right->_Myfirst, _Right->_Mylast, forms->_Myfirst);
                    }
                }
            }
        }
        return forms;
    }
    /// <summary>
    /// Counts elements, not bytes, because subtracting two CCoverZweckform pointers divides by the
    /// element size.
    /// </summary>
    internal static unsafe uint GetZweckformCount(std.ck* forms) {
        uint count = (uint)(forms->_Mylast - forms->_Myfirst);
        return count;
    }
    /// <summary>
    /// Strings are equal exactly when cdf on str1 and cdx of str2 returns 0. StringsDiffer makes
    /// the same call with the test inverted, so the two methods always give opposite answers for
    /// the same arguments.
    /// </summary>
    internal static unsafe bool StringsEqual(ATL.cd* str1, ATL.cd* str2) {
        int equal;
        if (cdf(str1, cdx((ATL.ce*)str2)) == 0) {
            equal = 1;
        } else {
            equal = 0;
        }
        bool result = equal != 0;
        return result;
    }
    internal static unsafe bool StringsDiffer(ATL.cd* str1, ATL.cd* str2) {
        int differ;
        if (cdf(str1, cdx((ATL.ce*)str2)) != 0) {
            differ = 1;
        } else {
            differ = 0;
        }
        bool result = differ != 0;
        return result;
    }
    /// <summary>
    /// A null buffer reports 0 without reading _Myend. Otherwise capacity is _Myend minus _Myfirst
    /// in elements, so a buffer of 10 slots with 4 in use gives 10, not 4.
    /// </summary>
    internal static unsafe uint GetGraphicCapacity(std.cf* graphics) {
        int capacity;
        if (graphics->_Myfirst == null) {
            capacity = 0;
        } else {
            capacity = (int)(graphics->_Myend - graphics->_Myfirst);
        }
        uint result = (uint)capacity;
        return result;
    }
    /// <summary>
    /// Clears the proxy first, then checks the position against the range from _Myfirst to _Mylast,
    /// calling _invalid_parameter_noinfo if it falls outside. Only after that are the proxy and
    /// pointer set. For an empty vector, begin and end hold the same pointer.
    /// </summary>
    internal static unsafe std.bt* GetGraphicBegin(std.cf* graphics, std.bt* iterator) {
        CCoverGrafik* position = graphics->_Myfirst;
        iterator->_Myproxy = null;
        if (graphics == null || graphics->_Myfirst > position || position > graphics->_Mylast) {
            _invalid_parameter_noinfo();
        }
        iterator->_Myproxy = graphics->_Myownedaux;
        iterator->_Myptr = position;
        std.bt* result = iterator;
        return result;
    }
    /// <summary>
    /// Follows the same steps as GetGraphicBegin but starts at _Mylast, one past the last element.
    /// </summary>
    internal static unsafe std.bt* GetGraphicEnd(std.cf* graphics, std.bt* iterator) {
        CCoverGrafik* position = graphics->_Mylast;
        iterator->_Myproxy = null;
        if (graphics == null || graphics->_Myfirst > position || position > graphics->_Mylast) {
            _invalid_parameter_noinfo();
        }
        iterator->_Myproxy = graphics->_Myownedaux;
        iterator->_Myptr = position;
        std.bt* result = iterator;
        return result;
    }
    internal static unsafe uint GetGraphicCount(std.cf* graphics) {
        uint count = (uint)(graphics->_Mylast - graphics->_Myfirst);
        return count;
    }
    /// <summary>
    /// Clears all three pointers first, so a zero request leaves the vector empty and returns
    /// false. A nonzero request above 67108863 calls apz instead of asw. Otherwise asw supplies the
    /// buffer, _Mylast equals _Myfirst and _Myend is that many slots on; for example, a request of
    /// 5 gives size 0 and capacity 5.
    /// </summary>
    internal static unsafe bool AllocateGraphics(std.cf* graphics, uint _Capacity) {
        graphics->_Myfirst = null;
        graphics->_Mylast = null;
        graphics->_Myend = null;
        uint maxSize;
        bool result;
        if (_Capacity == 0) {
            result = false;
        } else {
            maxSize = 67108863;
            uint limit;
            // maxSize is a positive constant, so limit is always 67108863.
            if (0 < maxSize) {
                limit = maxSize;
            } else {
                limit = 1;
            }
            if (limit < _Capacity) {
                apz();
            } else {
                graphics->_Myfirst = asw(_Capacity, 0);
                graphics->_Mylast = graphics->_Myfirst;
                graphics->_Myend = graphics->_Myfirst + _Capacity;
            }
            result = true;
        }
        return result;
    }
    /// <summary>
    /// Applies bqm to each item from _First up to but not including _Last. It neither moves the
    /// vector's pointers nor frees storage, and graphics is not read.
    /// </summary>
    internal static unsafe void DestroyGraphics(std.cf* graphics, CCoverGrafik* _First, CCoverGrafik* _Last) {
        for (CCoverGrafik* item = _First; item != _Last; item++) {
            bqm(item);
        }
    }
    /// <summary>
    /// After bqm on each element and deleting the buffer, all three pointers are set to null, so
    /// count and capacity both read 0 and a later AllocateGraphics starts from scratch.
    /// </summary>
    internal static unsafe void ReleaseGraphicVector(std.cf* graphics) {
        if (graphics->_Myfirst != null) {
            for (CCoverGrafik* item = graphics->_Myfirst; item != graphics->_Mylast; item++) {
                bqm(item);
            }
            delete(graphics->_Myfirst);
        }
        graphics->_Myfirst = null;
        graphics->_Mylast = null;
        graphics->_Myend = null;
    }
    /// <summary>
    /// Returns allocator unchanged; other has no state to copy.
    /// </summary>
    internal static unsafe std.cl* CopyGraphicAllocator(std.cl* allocator, std.cl* other) {
        return allocator;
    }
    /// <summary>
    /// count is not used; the whole block goes to delete.
    /// </summary>
    internal static unsafe void DeallocateGraphics(std.cl* allocator, CCoverGrafik* _Ptr, uint count) {
        delete(_Ptr);
    }
    /// <summary>
    /// Performs the same lookup as GetCd, with the same exception if _Target is not a CD or _gch is
    /// zero.
    /// </summary>
    internal static unsafe global::Quanorel.Hitbase.DataBaseEngine.CD ToCd(cg* handle) {
        global::Quanorel.Hitbase.DataBaseEngine.CD cd;
        global::System.IntPtr _tmp = new global::System.IntPtr(handle->_gch);
        global::System.Runtime.InteropServices.GCHandle _h = (global::System.Runtime.InteropServices.GCHandle)_tmp;
        cd = (global::Quanorel.Hitbase.DataBaseEngine.CD)_h.Target;
        return cd;
    }
    /// <summary>
    /// DataBase counterpart of ToCd; the cast throws if the target holds another type.
    /// </summary>
    internal static unsafe global::Quanorel.Hitbase.DataBaseEngine.DataBase ToDataBase(ch* handle) {
        global::Quanorel.Hitbase.DataBaseEngine.DataBase dataBase;
        global::System.IntPtr _tmp = new global::System.IntPtr(handle->_gch);
        global::System.Runtime.InteropServices.GCHandle _h = (global::System.Runtime.InteropServices.GCHandle)_tmp;
        dataBase = (global::Quanorel.Hitbase.DataBaseEngine.DataBase)_h.Target;
        return dataBase;
    }
    /// <summary>
    /// Same rule as GetGraphicCapacity: a null buffer reports 0, and otherwise the capacity is
    /// counted in CCoverColumn elements.
    /// </summary>
    internal static unsafe uint GetColumnCapacity(std.ci* columns) {
        int capacity;
        if (columns->_Myfirst == null) {
            capacity = 0;
        } else {
            capacity = (int)(columns->_Myend - columns->_Myfirst);
        }
        uint result = (uint)capacity;
        return result;
    }
    /// <summary>
    /// This overload and the next build std.dg and std.bu iterators in identical steps, so
    /// iterators of either kind from one vector share the same _Myownedaux proxy.
    /// </summary>
    internal static unsafe std.dg* GetColumnBegin(std.ci* columns, std.dg* iterator) {
        CCoverColumn* position = columns->_Myfirst;
        iterator->_Myproxy = null;
        if (columns == null || columns->_Myfirst > position || position > columns->_Mylast) {
            _invalid_parameter_noinfo();
        }
        iterator->_Myproxy = columns->_Myownedaux;
        iterator->_Myptr = position;
        std.dg* result = iterator;
        return result;
    }
    internal static unsafe std.bu* GetColumnBegin(std.ci* columns, std.bu* iterator) {
        CCoverColumn* position = columns->_Myfirst;
        iterator->_Myproxy = null;
        if (columns == null || columns->_Myfirst > position || position > columns->_Mylast) {
            _invalid_parameter_noinfo();
        }
        iterator->_Myproxy = columns->_Myownedaux;
        iterator->_Myptr = position;
        std.bu* result = iterator;
        return result;
    }
    /// <summary>
    /// Builds an end iterator at _Mylast; this and the std.bu overload below run the same range
    /// check and proxy assignment as the begin builders.
    /// </summary>
    internal static unsafe std.dg* GetColumnEnd(std.ci* columns, std.dg* iterator) {
        CCoverColumn* position = columns->_Mylast;
        iterator->_Myproxy = null;
        if (columns == null || columns->_Myfirst > position || position > columns->_Mylast) {
            _invalid_parameter_noinfo();
        }
        iterator->_Myproxy = columns->_Myownedaux;
        iterator->_Myptr = position;
        std.dg* result = iterator;
        return result;
    }
    internal static unsafe std.bu* GetColumnEnd(std.ci* columns, std.bu* iterator) {
        CCoverColumn* position = columns->_Mylast;
        iterator->_Myproxy = null;
        if (columns == null || columns->_Myfirst > position || position > columns->_Mylast) {
            _invalid_parameter_noinfo();
        }
        iterator->_Myproxy = columns->_Myownedaux;
        iterator->_Myptr = position;
        std.bu* result = iterator;
        return result;
    }
    /// <summary>
    /// Size in elements: _Mylast minus _Myfirst, which is 0 for an empty or released vector.
    /// </summary>
    internal static unsafe uint GetColumnCount(std.ci* columns) {
        uint count = (uint)(columns->_Mylast - columns->_Myfirst);
        return count;
    }
}
