/*
 * Checks that CPlugIn.Assign copies every byte of the 536-byte record into the target and leaves
 * the source bytes unchanged.
 */
using Xunit;

public unsafe class PlugInTests
{
    [Fact]
    public void AssignCopiesTheWholeRecordAndLeavesTheSourceAlone()
    {
        CPlugIn source, target;
        byte* s = (byte*)&source, t = (byte*)&target;
        // The source gets the byte pattern i*7+3, which wraps past 255, and the target gets zeros,
        // so any byte Assign skips shows up as a mismatch.
        for (int i = 0; i < sizeof(CPlugIn); i++) { s[i] = (byte)(i * 7 + 3); t[i] = 0; }

        CPlugIn.Assign(&target, &source);

        // Pinning the size at 536 makes the byte loops cover the whole record.
        Assert.Equal(536, sizeof(CPlugIn));
        for (int i = 0; i < sizeof(CPlugIn); i++)
        {
            Assert.Equal(s[i], t[i]);
            Assert.Equal((byte)(i * 7 + 3), s[i]);
        }
    }
}
