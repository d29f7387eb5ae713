/*
 * Mirrors a native C++ class as an opaque 536-byte struct whose assignment is handled by a
 * module-level helper.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.VisualC;

[StructLayout(LayoutKind.Sequential, Size = 536)]
[DebugInfoInPDB]
[MiscellaneousBits(64)]
[NativeCppClass]
[UnsafeValueType]
internal struct CPlugIn
{
    [SpecialName]
    public unsafe static void Assign(CPlugIn* p, CPlugIn* t)
    {
        // Both pointers pass through unchanged, in the order p then t.
        Module1.AssignPlugInHelper(p, t);
    }
}
