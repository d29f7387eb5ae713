/*
 * Tests the helpers on SoundEngine's Module1 by filling unmanaged memory with known bytes, writing
 * fields at fixed offsets, and then checking what each helper reads, copies or changes. Pattern
 * builds those blocks. The tests also set Module1's static state (the DLL-main reason, load
 * progress, the exit flag and the aog count) directly, so results depend on the values held when a
 * test runs.
 */
extern alias SoundEngine;
using System;
using System.Runtime.InteropServices;
using Xunit;
using M = SoundEngine::Module1;

public unsafe class SoundEngineTests
{
    /// <summary>
    /// Allocates size bytes with AllocHGlobal and sets byte i to seed+i, wrapping modulo 256. For
    /// example, seed 200 gives 200, 201, …, 255, 0, 1.
    /// </summary>
    static byte* Pattern(int size, byte seed)
    {
        byte* p = (byte*)Marshal.AllocHGlobal(size);
        for (int i = 0; i < size; i++)
            p[i] = (byte)(seed + i);
        return p;
    }

    [Fact]
    public void ItemCopyTakesTheSharedDataAndTheFieldsKeptPastIt()
    {
        // Seeds 1 and 200 make the two blocks differ by 199 at every offset, so only bytes the
        // copy actually moves can match.
        byte* source = Pattern(128, 1), target = Pattern(128, 200);
        M.CopySoundEngineItem((SoundEngine::CSoundEngineItem*)target, (SoundEngine::CSoundEngineItem*)source);

        foreach (int offset in new[] { 24, 28, 52, 56, 64, 84, 92, 96, 104, 112, 120 })
            Assert.Equal(*(int*)(source + offset), *(int*)(target + offset));
        Assert.Equal(*(double*)(source + 120), *(double*)(target + 120));
        // Byte 0 is not copied, so the target keeps its own value there.
        Assert.NotEqual(source[0], target[0]);

        M.SetItemAutoVolumeAdjust((SoundEngine::CSoundEngineItem*)target, 1);
        Assert.Equal(1, M.GetItemAutoVolumeAdjust((SoundEngine::CSoundEngineItem*)target));
        *(double*)(target + 120) = 0.75;
        Assert.Equal(0.75, M.GetItemAutoVolumeValue((SoundEngine::CSoundEngineItem*)target));
    }

    [Fact]
    public void ArrayHelpersReadTheCountAndCheckTheBounds()
    {
        byte* array = Pattern(16, 0);
        *(int*)(array + 8) = 3;
        Assert.Equal(3, M.GetStringArraySize((SoundEngine::CStringArray*)array));
        Assert.Equal(3, M.GetElementCount((SoundEngine::el*)array));
        // With a count of 3, index 3 is one past the end, and -1 is below the start, so both
        // lookups return null.
        Assert.True(M.GetStringAtPointer((SoundEngine::CStringArray*)array, 3) == null);
        Assert.True(M.GetElementPointer((SoundEngine::el*)array, -1) == null);

        M.RemoveElements((SoundEngine::el*)array, 2, 1);
        Assert.Equal(2, M.GetElementCount((SoundEngine::el*)array));
        // A removal that runs past the end (start 1, count 5) leaves the count at 2.
        M.RemoveElements((SoundEngine::el*)array, 1, 5);
        Assert.Equal(2, M.GetElementCount((SoundEngine::el*)array));
        M.RemoveAllElements((SoundEngine::el*)array);
    }

    [Fact]
    public void APlayerReadsAsStoppedOnlyAfterItsReset()
    {
        byte* player = Pattern(32, 0);
        *(long*)(player + 8) = 0;
        Assert.False(M.IsMp3PlayerStopped((SoundEngine::CMp3Player*)player));
        Assert.True(M.ResetMp3Player((SoundEngine::CMp3Player*)player));
        Assert.True(M.IsMp3PlayerStopped((SoundEngine::CMp3Player*)player));
    }

    [Fact]
    public void HResultsGuidsAndStartupState()
    {
        // Win32 code 5 maps into the 0x8007 range, zero stays zero, and a value that is already an
        // HRESULT passes through unchanged.
        Assert.Equal(unchecked((int)0x80070005), M.HRESULT_FROM_WIN32(5));
        Assert.Equal(0, M.HRESULT_FROM_WIN32(0));
        Assert.Equal(unchecked((int)0x8000FFFF), M.HRESULT_FROM_WIN32(0x8000FFFF));

        Guid a = Guid.NewGuid(), b = a, c = Guid.NewGuid();
        Assert.Equal(1, M.GuidsEqual((SoundEngine::_GUID*)&a, (SoundEngine::_GUID*)&b));
        Assert.Equal(0, M.IsEqualGUID((SoundEngine::_GUID*)&a, (SoundEngine::_GUID*)&c));
        Assert.Equal(1, M.GuidsNotEqual((SoundEngine::_GUID*)&a, (SoundEngine::_GUID*)&c));

        Assert.False(M.IsNotDllMainReason());
        Assert.True(M.IsRuntimeNotShuttingDown());
        // Setting the reason to 1 makes the process-attach check true and the not-shutting-down
        // check false.
        M.__native_dllmain_reason = 1;
        Assert.True(M.IsProcessAttachReason());
        Assert.False(M.IsRuntimeNotShuttingDown());
        M.__native_dllmain_reason = uint.MaxValue;

        M.LoadProgress = SoundEngine::b.Progress.State.Completed;
        M.ExitHandled = 1;
        M.ResetLoadProgress();
        M.ResetExitHandled();
        Assert.Equal(SoundEngine::b.Progress.State.NotStarted, M.LoadProgress);
        Assert.Equal(0, M.ExitHandled);
    }

    [Fact]
    public void ReferenceCountsLoadingAndTheVirtualCDFile()
    {
        byte* wmaPlay = Pattern(1100, 0);
        *(int*)(wmaPlay + 20) = 5;
        // The reference count is the int at offset 20, and AddRef and Release return the new
        // count.
        Assert.Equal(6u, M.AddRefWmaPlay((SoundEngine::CWMAPlay*)wmaPlay));
        Assert.Equal(5u, M.ReleaseWmaPlay((SoundEngine::CWMAPlay*)wmaPlay));
        Assert.Equal(5, *(int*)(wmaPlay + 20));

        SoundEngine::b.LanguageSupport support;
        M.CreateNativeHandle(&support);
        int references = M.aog;
        // Loading raises aog by one, and cleanup after a failed load brings it back down.
        M.LoadNativeModule(&support);
        Assert.Equal(references + 1, M.aog);
        M.CleanupAfterLoadFailure(&support, new Exception("load"));
        Assert.Equal(references, M.aog);
        M.FreeNativeHandle(&support);

        // The virtual CD's file name is the string at offset 48.
        byte* virtualCD = Pattern(64, 0);
        // fixed pins both strings so the char pointers stored at offset 48 stay valid during the
        // calls; the test assembly's own path exists, so it reads as ready.
        fixed (char* existing = typeof(SoundEngineTests).Assembly.Location, missing = "/no/such/file")
        {
            *(char**)(virtualCD + 48) = existing;
            Assert.Equal(1, M.IsVirtualCDReady((SoundEngine::CVirtualCD*)virtualCD));
            *(char**)(virtualCD + 48) = missing;
            Assert.Equal(0, M.IsVirtualCDReady((SoundEngine::CVirtualCD*)virtualCD));
        }
    }
}
