/*
 * Pointer-level helpers that read and write cover-related structs and containers at fixed byte
 * offsets. They cover ordering and equality tests for graphics, columns, strings and rectangles;
 * flag toggles, a zoom clamp and position centering on a layout; and a growable array of 4-byte
 * string slots. Further helpers give indexed access to 28-, 136- and 200-byte elements, small
 * buffers that sit inline up to 128 bytes and otherwise come from malloc, and overflow-checked
 * 32-bit multiplication. The rest handle archive string and rectangle I/O, dialog control binding
 * and combo box messages. Failures converge on bvk, which raises either an MFC memory exception or
 * an OLE exception. Nothing is shared between calls except the structs the callers pass in.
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
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bqn(CCoverGrafik* b, CCoverGrafik* cur)
    {
        // Strict less-than on the text at offset 4 as ordered by cdf, so two graphics with equal
        // text return false in both directions.
        bool d = cdf((ATL.cd*)((nint)b + 4), cdx((ATL.ce*)((nint)cur + 4))) < 0;
        return d;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bqo(CCoverGrafik* b, CCoverGrafik* gfx)
    {
        // Uses non-short-circuit &=, so every field is compared even after a mismatch. The value
        // at offset 32, which bqr and bqs act on, is not part of the equality.
        bool d = true;
        d &= *(int*)((nint)gfx + 24) == *(int*)((nint)b + 24);
        d &= *(int*)((nint)gfx + 16) == *(int*)((nint)b + 16);
        d &= *(int*)((nint)gfx + 20) == *(int*)((nint)b + 20);
        d &= *(int*)gfx == *(int*)b;
        d &= *(int*)((nint)gfx + 56) == *(int*)((nint)b + 56);
        d &= *(int*)((nint)gfx + 52) == *(int*)((nint)b + 52);
        // EqualRect yields zero when the rectangles at offset 36 differ.
        if (EqualRect((tagRECT*)((nint)gfx + 36), (tagRECT*)((nint)b + 36)) == 0) d = false;
        d &= cdf((ATL.cd*)((nint)gfx + 4), cdx((ATL.ce*)((nint)b + 4))) == 0;
        bool x = d;
        return x;
    }

    internal static unsafe void bqr(CCoverGrafik* b)
    {
        // Does nothing unless offset 32 is nonzero. Each flag at 16 and 20 that is set is handed
        // with that value to chb or cha and then cleared, so a repeated call has no effect.
        if (*(int*)((nint)b + 32) != 0)
        {
            if (*(int*)((nint)b + 16) != 0)
            {
                chb(*(int*)((nint)b + 32));
                *(int*)((nint)b + 16) = 0;
            }
            if (*(int*)((nint)b + 20) != 0)
            {
                cha(*(int*)((nint)b + 32));
                *(int*)((nint)b + 20) = 0;
            }
        }
    }

    internal static unsafe void bqs(CCoverGrafik* b, CRect* pRect, CDC* pDC)
    {
        // A set flag at 24 is cleared first and bqr then runs, so the flags at 16 and 20 are
        // released before any drawing.
        if (*(int*)((nint)b + 24) != 0)
        {
            *(int*)((nint)b + 24) = 0;
            bqr(b);
        }
        if (*(int*)((nint)b + 32) != 0)
        {
            // CRect fields are left, top, right, bottom at offsets 0, 4, 8, 12. For example, (10,
            // 20, 110, 70) gives width 100 and height 50.
            int iHeight = *(int*)((nint)pRect + 12) - *(int*)((nint)pRect + 4);
            int iWidth = *(int*)((nint)pRect + 8) - *(int*)pRect;
            // Passes the DC value at offset 4, the target origin and size, then the values at 36
            // and 40, then 56 before 52. That is the reverse of their offset order.
            cgz(*(int*)((nint)b + 32), *(int*)((nint)pDC + 4), *(int*)pRect, *(int*)((nint)pRect + 4), iWidth, iHeight, *(int*)((nint)b + 36), *(int*)((nint)b + 40), *(int*)((nint)b + 56), *(int*)((nint)b + 52), 3, 0x00CC0020u);
        }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bqt(ATL.cd* str1, ATL.cd* str2)
    {
        // Plain less-than on two strings using the same cdf comparison as bqn.
        bool d = cdf(str1, cdx((ATL.ce*)str2)) < 0;
        return d;
    }

    internal static unsafe int bqu(CRect* b, tagRECT* rect)
    {
        // Returns 1 when the rectangles differ and 0 when they are equal, the inverse of
        // EqualRect.
        int d = EqualRect((tagRECT*)b, rect) == 0 ? 1 : 0;
        return d;
    }

    /// <summary>
    /// Stores 0 at offset 0 and 0xFFFFFF at offset 4, then returns the same pointer so the call can
    /// be chained like a constructor.
    /// </summary>
    internal static unsafe CCoverFrame* bre(CCoverFrame* b)
    {
        *(int*)b = 0;
        *(int*)((nint)b + 4) = 0xFFFFFF;
        return b;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool brf(CCoverColumn* b, CCoverColumn* column)
    {
        // The double at offset 128 is compared exactly, with no tolerance. The int at 0 and the
        // text element at 4, compared through bzn, must also match.
        bool d = true;
        d &= *(double*)((nint)column + 128) == *(double*)((nint)b + 128);
        d &= *(int*)column == *(int*)b;
        d &= bzn((CTextElement*)((nint)column + 4), (CTextElement*)((nint)b + 4));
        bool p = d;
        return p;
    }

    /// <summary>
    /// Flips the int at 272 between 0 and 1. Any nonzero value becomes 0, so 5 gives 0 and then 1.
    /// brk, brl, brm, brn, bro and brp do the same on offsets 264, 268, 244, 248, 256 and 228.
    /// </summary>
    internal static unsafe void brj(CCoverLayout* b)
    {
        *(int*)((nint)b + 272) = *(int*)((nint)b + 272) == 0 ? 1 : 0;
    }

    internal static unsafe void brk(CCoverLayout* b)
    {
        *(int*)((nint)b + 264) = *(int*)((nint)b + 264) == 0 ? 1 : 0;
    }

    internal static unsafe void brl(CCoverLayout* b)
    {
        *(int*)((nint)b + 268) = *(int*)((nint)b + 268) == 0 ? 1 : 0;
    }

    internal static unsafe void brm(CCoverLayout* b)
    {
        *(int*)((nint)b + 244) = *(int*)((nint)b + 244) == 0 ? 1 : 0;
    }

    internal static unsafe void brn(CCoverLayout* b)
    {
        *(int*)((nint)b + 248) = *(int*)((nint)b + 248) == 0 ? 1 : 0;
    }

    internal static unsafe void bro(CCoverLayout* b)
    {
        *(int*)((nint)b + 256) = *(int*)((nint)b + 256) == 0 ? 1 : 0;
    }

    internal static unsafe void brp(CCoverLayout* b)
    {
        *(int*)((nint)b + 228) = *(int*)((nint)b + 228) == 0 ? 1 : 0;
    }

    /// <summary>
    /// The mode stored at offset 0 is what brt returns and what bsi tests against 2.
    /// </summary>
    internal static unsafe void brq(CCoverLayout* b, int nMode)
    {
        *(int*)b = nMode;
    }

    internal static unsafe int brr(CCoverLayout* b, int nZoomFactor)
    {
        // d records whether the input was already in range. For example, 250 stores 200 and
        // returns 0, 10 stores 30 and returns 0, and 100 stores 100 and returns 1.
        int d = 1;
        if (nZoomFactor < 30)
        {
            nZoomFactor = 30;
            d = 0;
        }
        if (nZoomFactor > 200)
        {
            nZoomFactor = 200;
            d = 0;
        }
        *(int*)((nint)b + 252) = nZoomFactor;
        int i = d;
        return i;
    }

    internal static unsafe int brs(CCoverLayout* b)
    {
        // Reads the flag that bro toggles.
        return *(int*)((nint)b + 256);
    }

    internal static unsafe int brt(CCoverLayout* b)
    {
        return *(int*)b;
    }

    internal static unsafe void bsi(CCoverLayout* b)
    {
        // Each position is (extent − size) / 2 with truncating integer division. For example, a
        // value of 1800 at 1276 gives (2100 − 1800) / 2 = 150 at 1204. A size larger than the
        // extent gives a negative position.
        int d = brt(b);
        *(int*)((nint)b + 1204) = (2100 - *(int*)((nint)b + 1276)) / 2;
        *(int*)((nint)b + 1196) = (2100 - *(int*)((nint)b + 1284)) / 2;
        *(int*)((nint)b + 1212) = (2100 - *(int*)((nint)b + 1300)) / 2;
        *(int*)((nint)b + 1216) = (2970 - *(int*)((nint)b + 1296)) / 2;
        // In mode 2 the sizes at 1280 and 1288 are centered as one stack, and 1200 starts right
        // after the first item. With 1000 and 1200, 1208 = (2970 − 2200) / 2 = 385 and 1200 =
        // 1385. Other modes center each item on its own.
        if (d == 2)
        {
            *(int*)((nint)b + 1208) = (2970 - *(int*)((nint)b + 1288) - *(int*)((nint)b + 1280)) / 2;
            *(int*)((nint)b + 1200) = *(int*)((nint)b + 1208) + *(int*)((nint)b + 1280);
        }
        else
        {
            *(int*)((nint)b + 1208) = (2970 - *(int*)((nint)b + 1280)) / 2;
            *(int*)((nint)b + 1200) = (2970 - *(int*)((nint)b + 1288)) / 2;
        }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool amu(ATL.cd* str1, [MarshalAs(UnmanagedType.U2)] char ch2)
    {
        // The length test runs first, so ccv is never asked for index 0 of an empty string. Only a
        // one-character string equal to ch2 yields true.
        bool d = cds((ATL.ce*)str1) == 1 && ccv((ATL.ce*)str1, 0) == ch2;
        return d;
    }

    /// <summary>
    /// Assignment for an array whose begin, end and capacity end sit at offsets 12, 16 and 20.
    /// Elements are 4 bytes, so the count is (end − begin) &gt;&gt; 2.
    /// </summary>
    internal static unsafe std.fk* bsn(std.fk* b, std.fk* _Right)
    {
        std.fk* r;
        // Self-assignment skips all work and returns b.
        if (b != _Right)
        {
            // An empty source is handed to bcj instead of being copied.
            if ((*(int*)((nint)_Right + 16) - *(int*)((nint)_Right + 12) >> 2) == 0)
            {
                bcj(b);
            }
            else
            {
                uint iSizeToAssign;
                // When the source count fits within b's current count, bem copy-assigns over the
                // front, cea is run on each surplus slot, and end is moved back. For example, with
                // 5 held and 3 assigned, slots 3 and 4 go to cea and end becomes begin + 12.
                if ((uint)(*(int*)((nint)_Right + 16) - *(int*)((nint)_Right + 12) >> 2) <= (uint)(*(int*)((nint)b + 16) - *(int*)((nint)b + 12) >> 2))
                {
                    ATL.cd* _Last2 = bem((ATL.cd*)(*(int*)((nint)_Right + 12)), (ATL.cd*)(*(int*)((nint)_Right + 16)), (ATL.cd*)(*(int*)((nint)b + 12)));
                    ATL.cd* _Ptr = (ATL.cd*)(*(int*)((nint)b + 16));
                    for (ATL.cd* i = _Last2; i != _Ptr; i = (ATL.cd*)((nint)i + 4))
                    {
                        cea(i);
                    }
                    *(int*)((nint)b + 16) = *(int*)((nint)b + 12) + (*(int*)((nint)_Right + 16) - *(int*)((nint)_Right + 12) >> 2) * 4;
                }
                else
                {
                    // Reached when the source is larger than b's current size. A null begin counts
                    // as zero capacity.
                    int p =
                        *(int*)((nint)_Right + 16) -
                        *(int*)((nint)_Right + 12) >> 2;
                    int _CapacityAvailable = *(int*)((nint)b + 12) == 0
                                                 ? 0
                                                 : *(int*)((nint)b + 20) - *(int*)((nint)b + 12) >> 2;
                    // If the spare capacity suffices, bem assigns over the existing prefix and btm
                    // builds the rest past the old end. For example, with size 2, capacity 6 and
                    // source 5, two are assigned and three are built.
                    if ((uint)p <= (uint)_CapacityAvailable)
                    {
                        ATL.cd* _Dest_next = (ATL.cd*)(*(int*)((nint)_Right + 12) + (*(int*)((nint)b + 16) - *(int*)((nint)b + 12) >> 2) * 4);
                        bem((ATL.cd*)(*(int*)((nint)_Right + 12)), _Dest_next, (ATL.cd*)(*(int*)((nint)b + 12)));
                        *(int*)((nint)b + 16) = (int)btm(
                            b,
                            _Dest_next,
                            (ATL.cd*)(*(int*)((nint)_Right + 16)),
                            (ATL.cd*)(*(int*)((nint)b + 16)));
                    }
                    else
                    {
                        // Otherwise every element goes through cea and the block is deleted. bss
                        // then allocates exactly the source count, and btm copies into it from
                        // begin.
                        if (*(int*)((nint)b + 12) != 0)
                        {
                            ATL.cd* _Ptr2 = (ATL.cd*)(*(int*)((nint)b + 16));
                            for (ATL.cd* d = (ATL.cd*)(*(int*)((nint)b + 12)); d != _Ptr2; d = (ATL.cd*)((nint)d + 4))
                            {
                                cea(d);
                            }
                            delete((void*)(*(int*)((nint)b + 12)));
                        }
                        iSizeToAssign = (uint)(*(int*)((nint)_Right + 16) - *(int*)((nint)_Right + 12) >> 2);
                        // bss returns false only for a zero count, which the earlier empty-source
                        // branch already excludes.
                        if (bss(b, iSizeToAssign))
                        {
                            *(int*)((nint)b + 16) = (int)btm(
                                b,
                                (ATL.cd*)(*(int*)((nint)_Right + 12)),
                                (ATL.cd*)(*(int*)((nint)_Right + 16)),
                                (ATL.cd*)(*(int*)((nint)b + 12)));
                        }
                    }
                }
            }
        }
        r = b;
        return r;
    }

    internal static unsafe ATL.cd* cjf(std.fk* b, uint _Pos)
    {
        // An index at or past the count is reported through _invalid_parameter_noinfo before the
        // address is formed as begin + index × 4.
        if (_Pos >= (uint)(*(int*)((nint)b + 16) - *(int*)((nint)b + 12) >> 2)) _invalid_parameter_noinfo();

        return (ATL.cd*)(*(int*)((nint)b + 12) + (int)(_Pos * 4u));
    }

    internal static unsafe cg* amz(cg* b, Quanorel.Hitbase.DataBaseEngine.CD t)
    {
        // Pins no memory. It allocates a normal GCHandle for the managed object and stores its
        // value, cast to int, in the first slot.
        IntPtr iptr1 = (IntPtr)GCHandle.Alloc(t);
        *(int*)b = (int)iptr1;
        return b;
    }

    internal static unsafe ch* ane(ch* b, Quanorel.Hitbase.DataBaseEngine.DataBase t)
    {
        IntPtr iptr1 = (IntPtr)GCHandle.Alloc(t);
        *(int*)b = (int)iptr1;
        return b;
    }

    internal static unsafe CCoverColumn* cjc(std.ci* b, uint _Pos)
    {
        // Elements are 136 bytes. For example, a 408-byte span holds 3 elements, so valid indices
        // are 0 to 2.
        if (_Pos >= (uint)((*(int*)((nint)b + 16) - *(int*)((nint)b + 12)) / 136))
            _invalid_parameter_noinfo();
        return (CCoverColumn*)(*(int*)((nint)b + 12) + (int)(_Pos * 136u));
    }

    internal static unsafe CCoverTextBox* cjd(std.cj* b, uint _Pos)
    {
        // Same bounds-checked access with 200-byte elements.
        if (_Pos >= (uint)((*(int*)((nint)b + 16) - *(int*)((nint)b + 12)) / 200))
            _invalid_parameter_noinfo();
        return (CCoverTextBox*)(*(int*)((nint)b + 12) + (int)(_Pos * 200u));
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bss(std.fk* b, uint _Capacity)
    {
        // All three pointers are zeroed first, so b is empty when the request is zero or too
        // large.
        bool i;
        *(int*)((nint)b + 12) = 0;
        *(int*)((nint)b + 16) = 0;
        *(int*)((nint)b + 20) = 0;
        if (_Capacity == 0u)
        {
            i = false;
        }
        else
        {
            // 1073741823 × 4 = 4294967292, the largest 4-byte-element byte size that fits in 32
            // bits. The ternary always yields num, and larger requests go to bec.
            uint num = 1073741823u;
            uint _CalculatedCapacity = 0u < num ? num : 1u;
            if (_CalculatedCapacity < _Capacity)
            {
                bec();
            }
            else
            {
                *(int*)((nint)b + 12) = (int)bey(_Capacity, 0);
                *(int*)((nint)b + 16) = *(int*)((nint)b + 12);
                *(int*)((nint)b + 20) = *(int*)((nint)b + 12) + (int)_Capacity * 4;
            }

            // Any nonzero request reports true once its branch completes.
            i = true;
        }

        return i;
    }

    internal static unsafe void bst(std.fk* b)
    {
        // Each element goes through cea before the block is deleted. The pointers are then zeroed,
        // so a second call only re-zeroes them.
        if (*(int*)((nint)b + 12) != 0)
        {
            ATL.cd* _Ptr = (ATL.cd*)(*(int*)((nint)b + 16));
            for (ATL.cd* d = (ATL.cd*)(*(int*)((nint)b + 12)); d != _Ptr; d = (ATL.cd*)((nint)d + 4))
            {
                cea(d);
            }

            delete((void*)(*(int*)((nint)b + 12)));
        }

        *(int*)((nint)b + 12) = 0;
        *(int*)((nint)b + 16) = 0;
        *(int*)((nint)b + 20) = 0;
    }

    internal static unsafe std.fy* bsw(std.fy* b)
    {
        // Returns its argument unchanged. This overload, the two-argument one and aoh, aox, apu
        // and bts do nothing else, and they ignore any second parameter.
        return b;
    }

    internal static unsafe std.fy* bsw(std.fy* b, std.fy* d)
    {
        return b;
    }

    internal static unsafe std.cl* aoh(std.cl* b)
    {
        return b;
    }

    internal static unsafe std.cq* aox(std.cq* b)
    {
        return b;
    }

    internal static unsafe std.cz* apu(std.cz* b)
    {
        return b;
    }

    internal static unsafe int btd(std.bx* b, std.bx* _Right)
    {
        // Both iterators must be non-null and share the container reference in their first field.
        // The difference is measured in 28-byte elements, so positions 84 bytes apart give 3.
        if (*(int*)b == 0 || *(int*)b != *(int*)_Right)
        {
            _invalid_parameter_noinfo();
        }

        return (*(int*)((nint)b + 4) - *(int*)((nint)_Right + 4)) / 28;
    }

    internal static unsafe int btf(std.bw* b, std.bw* _Right)
    {
        if (*(int*)b == 0 || *(int*)b != *(int*)_Right)
        {
            _invalid_parameter_noinfo();
        }

        return (*(int*)((nint)b + 4) - *(int*)((nint)_Right + 4)) / 28;
    }

    internal static unsafe std.eg* btg(std.eg* b, int _Off)
    {
        // Advances the iterator by _Off through bti and returns the same pointer for chaining.
        bti((std.bx*)b, _Off);
        return b;
    }

    internal static unsafe std.dq* bth(std.dq* b, int _Off)
    {
        btj((std.bw*)b, _Off);
        return b;
    }

    internal static unsafe CArchive* btl(CArchive* b, ATL.cd* str)
    {
        // Writes the character count with the wide flag, then the raw UTF-16 data at 2 bytes per
        // character. "hello" writes 5 and then 10 bytes.
        AfxWriteStringLength(b, (uint)cds((ATL.ce*)str), 1);
        chx(b, (void*)cdx((ATL.ce*)str), (uint)(cds((ATL.ce*)str) * 2));
        return b;
    }

    internal static unsafe CCoverFormat* btp(
        std.ea* b,
        CCoverFormat* _First,
        CCoverFormat* _Last,
        CCoverFormat* _Ptr)
    {
        // Forwards the range to bum together with the object at offset 8 of the container.
        return bum(_First, _Last, _Ptr, (std.ed*)((nint)b + 8));
    }

    internal static unsafe void btq(CCoverFormat* _First, CCoverFormat* _Last, CCoverFormat* _Val)
    {
        // Assigns _Val into every 28-byte element of [_First, _Last) through ayg. An empty range
        // does nothing.
        for (CCoverFormat* i = _First; i != _Last; i = (CCoverFormat*)((nint)i + 28))
        {
            ayg(i, _Val);
        }
    }

    internal static unsafe std.dm* bts(std.dm* b, std.fy* d)
    {
        return b;
    }

    internal static unsafe CCoverZweckform* btt(
        std.ck* b,
        CCoverZweckform* _First,
        CCoverZweckform* _Last,
        CCoverZweckform* _Ptr)
    {
        return buq(_First, _Last, _Ptr, (std.cz*)((nint)b + 8));
    }

    internal static unsafe void btu(
        CCoverZweckform* _First,
        CCoverZweckform* _Last,
        CCoverZweckform* _Val)
    {
        // For each 28-byte element, the string at offset 0 is copied with cdi and the nested
        // container at offset 4 is copied with avy.
        for (CCoverZweckform* i = _First; i != _Last; i = (CCoverZweckform*)((nint)i + 28))
        {
            cdi((ATL.cd*)i, (ATL.cd*)_Val);
            avy((std.ea*)((nint)i + 4), (std.ea*)((nint)_Val + 4));
        }
    }

    internal static unsafe ATL.hk* btw(ATL.hk* b, uint nElements)
    {
        *(int*)b = 0;
        // The pointer is zeroed before buc sets it to the inline area or to heap memory.
        buc(b, nElements);
        return b;
    }

    internal static unsafe void btx(ATL.hk* b)
    {
        // Frees only when the pointer is not aimed at the inline area at offset 4, which means bui
        // allocated it.
        if (*(int*)b != (nint)b + 4)
        {
            bud(b);
        }
    }

    internal static unsafe sbyte* bty(ATL.hk* b)
    {
        return (sbyte*)(*(int*)b);
    }

    internal static unsafe ATL.hl* btz(ATL.hl* b, uint nElements)
    {
        *(int*)b = 0;
        bue(b, nElements);
        return b;
    }

    internal static unsafe void bua(ATL.hl* b)
    {
        if (*(int*)b != (nint)b + 4)
        {
            buf(b);
        }
    }

    internal static unsafe char* bub(ATL.hl* b)
    {
        return (char*)(*(int*)b);
    }

    internal static unsafe sbyte* buc(ATL.hk* b, uint nElements)
    {
        int d;
        uint i_2;
        // With 1 byte per element the overflow check cannot trigger, but the path mirrors bue.
        // Sizes up to 128 bytes use the inline area, so 100 stays inline and 200 uses malloc.
        ulong num_3 = nElements * 1ul;
        sbyte* p;
        uint tmpVar_i = default;
        if (num_3 > 4294967295ul)
        {
            // This status is not bvk's memory code, so bvk raises it through AfxThrowOleException.
            d = -2147024809;
        }
        else
        {
            tmpVar_i = (uint)num_3;
            d = 0;
        }

        if (d < 0)
        {
            bvk(d);
        }

        i_2 = tmpVar_i;
        if (i_2 > 128u)
        {
            bui(b, i_2);
        }
        else
        {
            *(int*)b = (int)((nint)b + 4);
        }

        p = (sbyte*)(*(int*)b);
        return p;
    }

    internal static unsafe void bud(ATL.hk* b)
    {
        // Frees unconditionally. btx applies the inline check before calling it.
        free((void*)(*(int*)b));
    }

    internal static unsafe char* bue(ATL.hl* b, uint nElements)
    {
        int d;
        uint i_2;
        // Uses 2 bytes per character, so 64 characters (128 bytes) stay inline and 65 characters
        // (130 bytes) go to the heap.
        ulong num_3 = nElements * 2ul;
        char* p;
        uint tmpVar_i = default;
        if (num_3 > 4294967295ul)
        {
            d = -2147024809;
        }
        else
        {
            tmpVar_i = (uint)num_3;
            d = 0;
        }

        if (d < 0)
        {
            bvk(d);
        }

        i_2 = tmpVar_i;
        if (i_2 > 128u)
        {
            buj(b, i_2);
        }
        else
        {
            *(int*)b = (int)((nint)b + 4);
        }

        p = (char*)(*(int*)b);
        return p;
    }

    internal static unsafe void buf(ATL.hl* b)
    {
        free((void*)(*(int*)b));
    }

    internal static unsafe sbyte* bug(ATL.hk* b, uint nBytes)
    {
        // Same 128-byte threshold as buc, but the byte count is taken directly with no overflow
        // check.
        if (nBytes > 128u)
        {
            bui(b, nBytes);
        }
        else
        {
            *(int*)b = (int)((nint)b + 4);
        }

        return (sbyte*)(*(int*)b);
    }

    internal static unsafe char* buh(ATL.hl* b, uint nBytes)
    {
        if (nBytes > 128u)
        {
            buj(b, nBytes);
        }
        else
        {
            *(int*)b = (int)((nint)b + 4);
        }

        return (char*)(*(int*)b);
    }

    internal static unsafe void bui(ATL.hk* b, uint nBytes)
    {
        // A null result is passed to bvk with the code it turns into AfxThrowMemoryException, so
        // the pointer is only stored when the allocation succeeds.
        sbyte* d = (sbyte*)malloc(nBytes);
        if (d == null)
        {
            bvk(-2147024882);
        }

        *(int*)b = (int)d;
    }

    internal static unsafe void buj(ATL.hl* b, uint nBytes)
    {
        char* d = (char*)malloc(nBytes);
        if (d == null)
        {
            bvk(-2147024882);
        }

        *(int*)b = (int)d;
    }

    internal static unsafe void bun(CCoverFormat* _First, CCoverFormat* _Last,
        CCoverFormat* _Val)
    {
        // Same fill loop as btq, advancing _First itself.
        for (; _First != _Last; _First = (CCoverFormat*)((nint)_First + 28))
        {
            ayg(_First, _Val);
        }
    }

    internal static unsafe std._Undefined_move_tag buo(CCoverFormat** b)
    {
        // Returns a default tag value and ignores the pointer.
        std._Undefined_move_tag d = default;
        return d;
    }

    internal static unsafe void bur(
        CCoverZweckform* _First,
        CCoverZweckform* _Last,
        CCoverZweckform* _Val)
    {
        for (CCoverZweckform* _First2 = _First; _First2 != _Last;
             _First2 = (CCoverZweckform*)((nint)_First2 + 28))
        {
            cdi((ATL.cd*)_First2, (ATL.cd*)_Val);
            avy((std.ea*)((nint)_First2 + 4), (std.ea*)((nint)_Val + 4));
        }
    }

    internal static unsafe std._Undefined_move_tag bus(CCoverZweckform** b)
    {
        std._Undefined_move_tag d = default;
        return d;
    }

    internal static uint buu(uint tLeft, uint tRight)
    {
        int i_2;
        // The product is formed in 64 bits and checked against the 32-bit limit. 65535 × 65536
        // fits, while 65536 × 65536 = 4294967296 goes to bvk.
        ulong num_3 = tLeft * (ulong)tRight;
        uint tmpVar_i = default;
        if (num_3 > 4294967295ul)
        {
            i_2 = -2147024809;
        }
        else
        {
            tmpVar_i = (uint)num_3;
            i_2 = 0;
        }

        if (i_2 < 0)
        {
            bvk(i_2);
        }

        return tmpVar_i;
    }

    internal static unsafe CCoverFormat* buz(
        CCoverFormat* _First,
        CCoverFormat* _Last,
        CCoverFormat* _Dest,
        std.forward_iterator_tag __unnamed003,
        std._Nonscalar_ptr_iterator_tag __unnamed004,
        std._Range_checked_iterator_tag __unnamed005)
    {
        // Copies from the end backward, so a destination that overlaps the source further right is
        // still filled correctly. Three elements move _Dest back 84 bytes, and the new start is
        // returned.
        while (_First != _Last)
        {
            _Last = (CCoverFormat*)((nint)_Last - 28);
            _Dest = (CCoverFormat*)((nint)_Dest - 28);
            ayg(_Dest, _Last);
        }

        return _Dest;
    }

    internal static unsafe CCoverZweckform* bva(
        CCoverZweckform* _First,
        CCoverZweckform* _Last,
        CCoverZweckform* _Dest,
        std.forward_iterator_tag __unnamed003,
        std._Nonscalar_ptr_iterator_tag __unnamed004,
        std._Range_checked_iterator_tag __unnamed005)
    {
        // Same backward copy for 28-byte entries, assigning the string and the nested container as
        // btu does.
        while (_First != _Last)
        {
            _Last = (CCoverZweckform*)((nint)_Last - 28);
            _Dest = (CCoverZweckform*)((nint)_Dest - 28);
            cdi((ATL.cd*)_Dest, (ATL.cd*)_Last);
            avy((std.ea*)((nint)_Dest + 4), (std.ea*)((nint)_Last + 4));
        }

        return _Dest;
    }

    internal static unsafe int bvb(uint* piResult, uint iLeft, uint iRight)
    {
        int i_2;
        // Same check as buu but returns the status instead of raising. *piResult is left untouched
        // on overflow.
        ulong num_3 = iLeft * (ulong)iRight;
        if (num_3 > 4294967295ul)
        {
            i_2 = -2147024809;
        }
        else
        {
            *piResult = (uint)num_3;
            i_2 = 0;
        }

        return i_2;
    }

    internal static unsafe void* bvc(uint nBytes)
    {
        void* p2 = malloc(nBytes);
        return (void*)p2;
    }

    internal static unsafe void bvd(void* p)
    {
        free(p);
    }

    internal static unsafe CArchive* bvg(CArchive* ar, tagRECT* rect)
    {
        // Writes the 16 bytes of the rectangle exactly as laid out in memory.
        chx(ar, (void*)rect, 16u);
        return ar;
    }

    internal static unsafe CArchive* cjg(CArchive* b, uint u)
    {
        // The unsigned value is reinterpreted as int, so values above int.MaxValue reach bve as
        // negative numbers.
        return bve(b, (int)u);
    }

    internal static unsafe CArchive* cjh(CArchive* b, int i)
    {
        return bve(b, i);
    }

    internal static unsafe void bvh(CArchive* b, void* lpBuf, uint nCount)
    {
        // A short read, where fewer bytes arrive than requested, raises an archive exception with
        // cause 3.
        if (cia(b, lpBuf, nCount) != nCount)
        {
            AfxThrowArchiveException(3, 0);
        }
    }

    internal static unsafe CArchive* bvi(CArchive* ar, tagRECT* rect)
    {
        // Reads exactly 16 bytes into the rectangle and raises the same archive exception on a
        // short read.
        if (cia(ar, (void*)rect, 16u) != 16u)
        {
            AfxThrowArchiveException(3, 0);
        }

        return ar;
    }

    internal static unsafe int bvj(CArchive* b)
    {
        int i;
        // Tests only bit 0 of the flags at offset 24 and returns 1 or 0.
        if ((*(int*)((nint)b + 24) & 1) != 0)
        {
            i = 1;
        }
        else
        {
            i = 0;
        }

        var result = i;
        return result;
    }

    internal static unsafe CArchive* cji(CArchive* b, int* i)
    {
        return bvf(b, i);
    }

    internal static void bvk(int hr)
    {
        // bvk is the error path for all the helpers above: it raises the memory exception for the
        // allocation code and an OLE exception for any other status.
        if (hr == -2147024882)
        {
            AfxThrowMemoryException();
        }
        else
        {
            AfxThrowOleException(hr);
        }
    }

    internal static unsafe CRuntimeClass* bvm()
    {
        var result = cie();
        return result;
    }

    internal static unsafe AFX_MSGMAP* bvs(CCoverPreviewView* b)
    {
        var result = bvt();
        return result;
    }

    internal static unsafe void bvu(CCoverPreviewView* b)
    {
        // Passes the value at offset 136 to bce.
        bce(*(int*)((nint)b + 136));
    }

    internal static unsafe void bvx(CCoverZweckformDlg* b, CDataExchange* pDX)
    {
        // Binds ten controls whose members sit 84 bytes apart, from 144 up to 144 + 9 × 84 = 900.
        // IDs come in descending pairs.
        DDX_Control(
            pDX,
            21025,
            (CWnd*)((nint)b + 144));
        DDX_Control(
            pDX,
            21024,
            (CWnd*)((nint)b + 228));
        DDX_Control(
            pDX,
            21004,
            (CWnd*)((nint)b + 312));
        DDX_Control(
            pDX,
            21003,
            (CWnd*)((nint)b + 396));
        DDX_Control(
            pDX,
            21010,
            (CWnd*)((nint)b + 480));
        DDX_Control(
            pDX,
            21009,
            (CWnd*)((nint)b + 564));
        DDX_Control(
            pDX,
            21006,
            (CWnd*)((nint)b + 648));
        DDX_Control(
            pDX,
            21005,
            (CWnd*)((nint)b + 732));
        DDX_Control(
            pDX,
            21008,
            (CWnd*)((nint)b + 816));
        DDX_Control(
            pDX,
            21007,
            (CWnd*)((nint)b + 900));
    }

    internal static unsafe AFX_MSGMAP* bvy(CCoverZweckformDlg* b)
    {
        var result = bvz();
        return result;
    }

    internal static unsafe void bwi(CCoverZweckformDlg* b)
    {
        // Calls bwg before bwh.
        bwg(b);
        bwh(b);
    }

    internal static unsafe CCoverFormat* bwj(std.ea* b, uint _Pos)
    {
        // Bounds-checked access to 28-byte elements, following the same pattern as cjc.
        if (_Pos >= (uint)((*(int*)((nint)b + 16) - *(int*)((nint)b + 12)) / 28))
            _invalid_parameter_noinfo();
        return (CCoverFormat*)(*(int*)((nint)b + 12) + (int)(_Pos * 28u));
    }

    internal static unsafe CCoverZweckform* bwk(std.ck* b, uint _Pos)
    {
        if (_Pos >= (uint)((*(int*)((nint)b + 16) - *(int*)((nint)b + 12)) / 28))
            _invalid_parameter_noinfo();
        return (CCoverZweckform*)(*(int*)((nint)b + 12) + (int)(_Pos * 28u));
    }

    internal static unsafe int bwl(CComboBox* b)
    {
        // Sends a message with no arguments to the window handle at offset 32 and returns the
        // reply.
        int num =
            SendMessageW(*(int*)((nint)b + 32), 327u, 0u, 0);
        return num;
    }

    internal static unsafe int bwm(
        CComboBox* b,
        int nSelect)
    {
        // The index goes in as wParam, with negative values reinterpreted as unsigned.
        int num =
            SendMessageW(*(int*)((nint)b + 32), 334u, (uint)nSelect, 0);
        return num;
    }

    internal static unsafe int bwn(
        CComboBox* b,
        char* lpszString)
    {
        // The string pointer is passed as lParam, cast to int.
        int num =
            SendMessageW(*(int*)((nint)b + 32), 323u, 0u, (int)lpszString);
        return num;
    }

    internal static unsafe void bwo(CComboBox* b)
    {
        // The reply to this message is discarded.
        SendMessageW(*(int*)((nint)b + 32), 331u, 0u, 0);
    }

    internal static unsafe CRuntimeClass* bwt()
    {
        var result = cih();
        return result;
    }
}
