// Declarations of the native types that the cover module (Module1) uses: MFC's and the C++
// library's classes and the module's own, in the namespaces that Module1's using lines name. Each
// is sized to cover the offsets the code reads and has named fields only where the code uses the
// name; the code reaches them through pointers only.
using System.Runtime.CompilerServices;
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

namespace ATL
{
    /// <summary>
    /// A field-less struct with an explicit Size still takes up that many bytes. So sizeof, pointer
    /// arithmetic and embedding in another struct all step over 4 bytes here, even though nothing
    /// inside is named.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    [NativeCppClass]
    internal unsafe struct IAtlStringMgr
    {
    }

    /// <summary>
    /// Takes 8 opaque bytes. logic_error embeds one by value as _Whatarg, which fills that struct's
    /// whole declared 8 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal unsafe struct cd
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 4)]
    [NativeCppClass]
    internal unsafe struct ce
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal unsafe struct hk
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal unsafe struct hl
    {
    }
}

namespace CDialog_functions
{
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    [NativeCppClass]
    internal unsafe struct CCoverEnterMultiStringDlg
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 4)]
    [NativeCppClass]
    internal unsafe struct CCoverEnterStringDlg
    {
    }

    /// <summary>
    /// Reserves 136 bytes with no named member, so any use of it goes through its address rather
    /// than through fields.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 136)]
    [NativeCppClass]
    internal unsafe struct CCoverFreeValueDlg
    {
    }

    /// <summary>
    /// Kept at 4 bytes, so it is only a typed target for pointers and not a full-size image of the
    /// native object.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    [NativeCppClass]
    internal unsafe struct CDialog
    {
    }
}

namespace Configuration
{
    /// <summary>
    /// 28 opaque bytes. Pointer arithmetic on tagMSG* advances by that amount per element.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 28)]
    [NativeCppClass]
    internal unsafe struct tagMSG
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 4)]
    [NativeCppClass]
    internal unsafe struct _HD_ITEMW
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 4)]
    [NativeCppClass]
    internal unsafe struct tagCREATESTRUCTW
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 4)]
    [NativeCppClass]
    internal unsafe struct tagLOGBRUSH
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 4)]
    [NativeCppClass]
    internal unsafe struct tagLOGFONTW
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 4)]
    [NativeCppClass]
    internal unsafe struct tagPOINT
    {
    }

    /// <summary>
    /// Same 20-byte declared size as CRect, so a pointer to either type spans the same number of
    /// bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 20)]
    [NativeCppClass]
    internal unsafe struct tagRECT
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 4)]
    [NativeCppClass]
    internal unsafe struct tagTEXTMETRICW
    {
    }
}

namespace DDX_functions
{
    /// <summary>
    /// Opaque and 4 bytes wide; it is handled only through pointers passed between dialog code and
    /// native calls.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    [NativeCppClass]
    internal unsafe struct CDataExchange
    {
    }
}

namespace MFC_Classes
{
    /// <summary>
    /// The 8 bytes are reserved but unnamed. Code that needs a member here would have to add a
    /// field at its true offset.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal unsafe struct CFrameWnd
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal unsafe struct CView
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 12)]
    [NativeCppClass]
    internal unsafe struct AFX_MSGMAP
    {
    }

    /// <summary>
    /// Explicit layout lets the one known field sit at its real offset without declaring the bytes
    /// that come before it.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 32)]
    [NativeCppClass]
    internal unsafe struct CArchive
    {
        /// <summary>
        /// Read from byte 24 of the 32-byte object, leaving bytes 28 to 31 as an unnamed tail.
        /// Changing this offset changes which native bytes are read.
        /// </summary>
        [FieldOffset(24)]
        internal int m_nMode;
    }

    [StructLayout(LayoutKind.Sequential, Size = 12)]
    [NativeCppClass]
    internal unsafe struct CBrush
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 4)]
    [NativeCppClass]
    internal unsafe struct CColorDialog
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 40)]
    [NativeCppClass]
    internal unsafe struct CComboBox
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 140)]
    [NativeCppClass]
    internal unsafe struct CControlBar
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 4)]
    [NativeCppClass]
    internal unsafe struct CCreateContext
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal unsafe struct CDC
    {
    }

    /// <summary>
    /// Sequential layout with one named field; the remaining bytes up to the declared size of 8
    /// stay unnamed.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal unsafe struct CDocument
    {
        /// <summary>
        /// As the first field of a sequential struct it sits at offset 0 and spans 4 bytes, which
        /// leaves bytes 4 to 7 unnamed.
        /// </summary>
        internal int m_bModified;
    }

    [StructLayout(LayoutKind.Sequential, Size = 4)]
    [NativeCppClass]
    internal unsafe struct CDumpContext
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 12)]
    [NativeCppClass]
    internal unsafe struct CFont
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 4)]
    [NativeCppClass]
    internal unsafe struct CGdiObject
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 40)]
    [NativeCppClass]
    internal unsafe struct CHeaderCtrl
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 12)]
    [NativeCppClass]
    internal unsafe struct CMenu
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 4)]
    [NativeCppClass]
    internal unsafe struct CObject
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 4)]
    [NativeCppClass]
    internal unsafe struct CPoint
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 4)]
    [NativeCppClass]
    internal unsafe struct CPrintInfo
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 4)]
    [NativeCppClass]
    internal unsafe struct CReBar
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 20)]
    [NativeCppClass]
    internal unsafe struct CRect
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 12)]
    [NativeCppClass]
    internal unsafe struct CRgn
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 4)]
    [NativeCppClass]
    internal unsafe struct CRuntimeClass
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 4)]
    [NativeCppClass]
    internal unsafe struct CSize
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 4)]
    [NativeCppClass]
    internal unsafe struct CToolBar
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 4)]
    [NativeCppClass]
    internal unsafe struct CWinApp
    {
    }

    /// <summary>
    /// 40 bytes reserved. CHeaderCtrl and CComboBox carry the same declared size.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 40)]
    [NativeCppClass]
    internal unsafe struct CWnd
    {
    }
}

namespace ModuleDeclarations
{
    /// <summary>
    /// A pointer to this struct carries the handle value itself. The struct's own bytes are not
    /// part of the handle and are never declared.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal unsafe struct HBRUSH__
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal unsafe struct HRGN__
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 4)]
    [NativeCppClass]
    internal unsafe struct HDC__
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 4)]
    [NativeCppClass]
    internal unsafe struct HFONT__
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 4)]
    [NativeCppClass]
    internal unsafe struct HICON__
    {
    }

    /// <summary>
    /// Used as the pointee type of CCDCoverFrame.m_hWnd. The pointer, not the struct, is what holds
    /// the window handle.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    [NativeCppClass]
    internal unsafe struct HWND__
    {
    }
}

namespace cd_functions
{
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    [NativeCppClass]
    internal unsafe struct CCdcoverDoc
    {
    }

    /// <summary>
    /// Sequential layout places the six named fields in declaration order from offset 0, with any
    /// alignment padding between them. The rest of the 444 bytes stays unnamed.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 444)]
    [NativeCppClass]
    internal unsafe struct CCdcoverView
    {
        /// <summary>
        /// Holds the address of a CCoverColumn vector header rather than the header itself, unlike
        /// CCDCoverFrame, which embeds the same three vector types by value.
        /// </summary>
        internal std.ci* m_SpalteObj;
        internal std.cj* m_CoverTextBox;
        internal std.ck* m_Zweckform;
        /// <summary>
        /// These three ints follow the three pointers, so their offsets depend on pointer size.
        /// Reordering any field shifts every field after it.
        /// </summary>
        internal int m_bCopyPos;
        internal int m_bOnBeginPrinting;
        internal int m_bOnPrint;
    }
}

namespace cf_functions
{
    /// <summary>
    /// The frame's handle, three vector headers and two offsets are declared in this order. In
    /// sequential layout that order fixes every offset.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 48)]
    [NativeCppClass]
    internal unsafe struct CCDCoverFrame
    {
        /// <summary>
        /// The first field, so it lies at offset 0 of the frame.
        /// </summary>
        internal HWND__* m_hWnd;
        /// <summary>
        /// Embedded by value, so the 32-byte header (owned-aux pointer plus first, last and end
        /// pointers) lives inside this struct. Copying the frame struct copies those pointers, not
        /// the columns they address.
        /// </summary>
        internal std.ci m_SpalteObj;
        internal std.cj m_CoverTextBox;
        internal std.ck m_Zweckform;
        /// <summary>
        /// Two ints declared after the vectors, so they sit past all three 32-byte headers.
        /// </summary>
        internal int m_SelectOffsetX;
        internal int m_SelectOffsetY;
    }

    [StructLayout(LayoutKind.Sequential, Size = 28)]
    [NativeCppClass]
    internal unsafe struct CCoverFormat
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 24)]
    [NativeCppClass]
    internal unsafe struct CCoverFrame
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 4)]
    [NativeCppClass]
    internal unsafe struct CoverBTCIFStream
    {
    }
}

namespace cl_functions
{
    /// <summary>
    /// The largest opaque block here at 1308 bytes. Any field added later must fall inside this
    /// range to stay within the reserved size.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 1308)]
    [NativeCppClass]
    internal unsafe struct CCoverLayout
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 4)]
    [NativeCppClass]
    internal unsafe struct CLabelCover
    {
    }
}

namespace memory_allocation
{
    /// <summary>
    /// An 8-byte struct whose single member is an untyped pointer; ch has the identical shape.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal unsafe struct cg
    {
        /// <summary>
        /// Untyped, so whoever reads it must cast to the right target type. Nothing in the layout
        /// records which type that is.
        /// </summary>
        internal void* _gch;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal unsafe struct ch
    {
        internal void* _gch;
    }
}

namespace mmCover
{
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    [NativeCppClass]
    internal unsafe struct CBackCover
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 4)]
    [NativeCppClass]
    internal unsafe struct CCover
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 144)]
    [NativeCppClass]
    internal unsafe struct CCoverPreviewView
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 4)]
    [NativeCppClass]
    internal unsafe struct CFrontCover
    {
    }

    /// <summary>
    /// A 128-byte block embedded at the start of CCoverColumn through m_Feldname.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 128)]
    [NativeCppClass]
    internal unsafe struct CTextElement
    {
    }
}

namespace mmCoverLabeling
{
    [StructLayout(LayoutKind.Sequential, Size = 28)]
    [NativeCppClass]
    internal unsafe struct CCoverZweckform
    {
    }

    /// <summary>
    /// Reserves 904 bytes with no named member.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 904)]
    [NativeCppClass]
    internal unsafe struct CCoverZweckformDlg
    {
    }
}

namespace std
{
    /// <summary>
    /// Proxy record shared between a container and its iterators.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal unsafe struct _Aux_cont
    {
        /// <summary>
        /// Points back to the container base, completing a pair with
        /// _Container_base_aux._Myownedaux, which points the other way.
        /// </summary>
        internal std._Container_base_aux* _Mycont;
    }

    /// <summary>
    /// Only the first pointer is named; the rest of the 24 bytes is opaque.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    [NativeCppClass]
    internal unsafe struct _Container_base_aux
    {
        /// <summary>
        /// Links the container to its proxy. The vector headers cf, ci, cj and ck start with a
        /// field of the same type and name.
        /// </summary>
        internal std._Aux_cont* _Myownedaux;
    }

    /// <summary>
    /// Empty tag type; its declared 4 bytes matter only for layout and sizeof.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    [NativeCppClass]
    internal unsafe struct _Different_checked_iterator_base_type_tag
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal unsafe struct _Iterator_base_aux
    {
        /// <summary>
        /// Iterators reach their container through this proxy rather than holding a container
        /// pointer directly.
        /// </summary>
        internal std._Aux_cont* _Myproxy;
    }

    [StructLayout(LayoutKind.Sequential, Size = 4)]
    [NativeCppClass]
    internal unsafe struct _Nonscalar_ptr_iterator_tag
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 4)]
    [NativeCppClass]
    internal unsafe struct _Range_checked_iterator_tag
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 4)]
    [NativeCppClass]
    internal unsafe struct _Unchanged_checked_iterator_base_type_tag
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 4)]
    [NativeCppClass]
    internal unsafe struct _Undefined_move_tag
    {
    }

    /// <summary>
    /// Iterator layout: the proxy pointer comes first, then the element pointer. Advancing _Myptr
    /// by one moves 64 bytes, because CCoverGrafik is declared with Size 64.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal unsafe struct bt
    {
        internal std._Aux_cont* _Myproxy;
        internal CCoverGrafik* _Myptr;
    }

    /// <summary>
    /// Same shape as bt, but _Myptr steps over 136-byte CCoverColumn elements.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal unsafe struct bu
    {
        internal std._Aux_cont* _Myproxy;
        internal CCoverColumn* _Myptr;
    }

    [StructLayout(LayoutKind.Sequential, Size = 12)]
    [NativeCppClass]
    internal unsafe struct bv
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 12)]
    [NativeCppClass]
    internal unsafe struct bw
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 12)]
    [NativeCppClass]
    internal unsafe struct bx
    {
    }

    /// <summary>
    /// Follows the std::vector convention. _Myfirst is the first element, _Mylast is one past the
    /// last stored element, and _Myend is one past the reserved capacity, so _Myfirst &lt;= _Mylast
    /// &lt;= _Myend.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 32)]
    [NativeCppClass]
    internal unsafe struct cf
    {
        internal std._Aux_cont* _Myownedaux;
        /// <summary>
        /// Element count is _Mylast - _Myfirst. C# pointer subtraction divides by
        /// sizeof(CCoverGrafik), so a gap of 192 bytes gives 3 elements.
        /// </summary>
        internal CCoverGrafik* _Myfirst;
        internal CCoverGrafik* _Mylast;
        internal CCoverGrafik* _Myend;
    }

    /// <summary>
    /// Vector header over CCoverColumn. When _Myfirst equals _Mylast the vector is empty, and a
    /// null _Myfirst with equal _Mylast also counts as zero.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 32)]
    [NativeCppClass]
    internal unsafe struct ci
    {
        internal std._Aux_cont* _Myownedaux;
        internal CCoverColumn* _Myfirst;
        /// <summary>
        /// For example, _Mylast at _Myfirst + 408 bytes gives 408 / 136 = 3 columns, and _Myend -
        /// _Mylast gives the room left before the storage must grow.
        /// </summary>
        internal CCoverColumn* _Mylast;
        internal CCoverColumn* _Myend;
    }

    /// <summary>
    /// Same header shape over CCoverTextBox. Each element step is 200 bytes, the size declared for
    /// that type.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 32)]
    [NativeCppClass]
    internal unsafe struct cj
    {
        internal std._Aux_cont* _Myownedaux;
        internal CCoverTextBox* _Myfirst;
        internal CCoverTextBox* _Mylast;
        internal CCoverTextBox* _Myend;
    }

    /// <summary>
    /// Same header over CCoverZweckform, whose elements are 28 bytes apart.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 32)]
    [NativeCppClass]
    internal unsafe struct ck
    {
        internal std._Aux_cont* _Myownedaux;
        internal CCoverZweckform* _Myfirst;
        /// <summary>
        /// Example: with _Mylast at _Myfirst + 84 and _Myend at _Myfirst + 140, the vector holds 84
        /// / 28 = 3 entries and has capacity for 140 / 28 = 5.
        /// </summary>
        internal CCoverZweckform* _Mylast;
        internal CCoverZweckform* _Myend;
    }

    [StructLayout(LayoutKind.Sequential, Size = 4)]
    [NativeCppClass]
    internal unsafe struct cl
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 4)]
    [NativeCppClass]
    internal unsafe struct cq
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 4)]
    [NativeCppClass]
    internal unsafe struct cv
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 4)]
    [NativeCppClass]
    internal unsafe struct cz
    {
    }

    /// <summary>
    /// Field for field the same as bu: a proxy pointer followed by a CCoverColumn pointer, in 16
    /// bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal unsafe struct dg
    {
        internal std._Aux_cont* _Myproxy;
        internal CCoverColumn* _Myptr;
    }

    [StructLayout(LayoutKind.Sequential, Size = 4)]
    [NativeCppClass]
    internal unsafe struct dm
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 4)]
    [NativeCppClass]
    internal unsafe struct dn
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 12)]
    [NativeCppClass]
    internal unsafe struct dp
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 4)]
    [NativeCppClass]
    internal unsafe struct dq
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 24)]
    [NativeCppClass]
    internal unsafe struct ea
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 4)]
    [NativeCppClass]
    internal unsafe struct ed
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 4)]
    [NativeCppClass]
    internal unsafe struct eg
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 12)]
    [NativeCppClass]
    internal unsafe struct fj
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 28)]
    [NativeCppClass]
    internal unsafe struct fk
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 28)]
    [NativeCppClass]
    internal unsafe struct fl
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 28)]
    [NativeCppClass]
    internal unsafe struct fm
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 4)]
    [NativeCppClass]
    internal unsafe struct forward_iterator_tag
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 12)]
    [NativeCppClass]
    internal unsafe struct fp
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 4)]
    [NativeCppClass]
    internal unsafe struct fs
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 4)]
    [NativeCppClass]
    internal unsafe struct fv
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 4)]
    [NativeCppClass]
    internal unsafe struct fy
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 4)]
    [NativeCppClass]
    internal unsafe struct gb
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 4)]
    [NativeCppClass]
    internal unsafe struct gc
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 4)]
    [NativeCppClass]
    internal unsafe struct gt
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 12)]
    [NativeCppClass]
    internal unsafe struct gu
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 4)]
    [NativeCppClass]
    internal unsafe struct gv
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 4)]
    [NativeCppClass]
    internal unsafe struct gw
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 4)]
    [NativeCppClass]
    internal unsafe struct gx
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 4)]
    [NativeCppClass]
    internal unsafe struct gy
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 4)]
    [NativeCppClass]
    internal unsafe struct gz
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 4)]
    [NativeCppClass]
    internal unsafe struct ha
    {
    }

    /// <summary>
    /// Its single field is an 8-byte ATL.cd, which fills the declared size exactly.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal unsafe struct logic_error
    {
        /// <summary>
        /// Embedded by value at offset 0; no other bytes are reserved after it.
        /// </summary>
        internal ATL.cd _Whatarg;
    }

    [StructLayout(LayoutKind.Sequential, Size = 4)]
    [NativeCppClass]
    internal unsafe struct random_access_iterator_tag
    {
    }
}

namespace vector_tools
{
    /// <summary>
    /// 136 bytes. The embedded 128-byte CTextElement sits at offset 0 and the last 8 bytes are
    /// unnamed.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 136)]
    [NativeCppClass]
    internal unsafe struct CCoverColumn
    {
        /// <summary>
        /// Being the first field, its address equals the column's own address.
        /// </summary>
        internal CTextElement m_Feldname;
    }

    /// <summary>
    /// Declared as 64 bytes, which sets the stride used by cf and bt when stepping through these
    /// elements.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 64)]
    [NativeCppClass]
    internal unsafe struct CCoverGrafik
    {
    }

    /// <summary>
    /// Declared as 200 bytes, which sets the stride that cj uses between text boxes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 200)]
    [NativeCppClass]
    internal unsafe struct CCoverTextBox
    {
    }
}

