// Declarations of the native types that the sound engine module (Module1) uses: the host's
// classes (MFC, ATL, FMOD, Windows Media, the module's own) sized to cover the offsets the code
// reads, with no fields of their own; the code reaches them through pointers only.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

/// <summary>
/// Each declaration below is a type with no members and a fixed Size. sizeof and pointer steps in
/// managed code use that many bytes, but no part of the native object can be read by field name.
/// NativeCppClass marks the type as an unmanaged C++ class. Size 4 is the smallest size used in
/// this file.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 4)]
[NativeCppClass]
internal struct AFX_MODULE_STATE
{
}

[StructLayout(LayoutKind.Sequential, Size = 4)]
[NativeCppClass]
internal struct AFX_MSGMAP
{
}

[StructLayout(LayoutKind.Sequential, Size = 4)]
[NativeCppClass]
internal struct CASPIWrapper
{
}

/// <summary>
/// CArchive takes 32 bytes, so a CArchive pointer moved by one element steps 32 bytes, and a local
/// of this type reserves 32 zeroed bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 32)]
[NativeCppClass]
internal struct CArchive
{
}

/// <summary>
/// The CD audio types grow from 84 bytes here to 92, 104 and 128. CCDAudioAnalogEngine shares its
/// 92 bytes with CSoundEngineItemData, and CCDAudioItem shares its 128 with CSoundEngineItem. Equal
/// sizes alone say nothing about how these types relate.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 84)]
[NativeCppClass]
internal struct CCDAudio
{
}

[StructLayout(LayoutKind.Sequential, Size = 92)]
[NativeCppClass]
internal struct CCDAudioAnalogEngine
{
}

[StructLayout(LayoutKind.Sequential, Size = 104)]
[NativeCppClass]
internal struct CCDAudioDigitalEngine
{
}

[StructLayout(LayoutKind.Sequential, Size = 128)]
[NativeCppClass]
internal struct CCDAudioItem
{
}

[StructLayout(LayoutKind.Sequential, Size = 4)]
[NativeCppClass]
internal struct CCDExtra
{
}

[StructLayout(LayoutKind.Sequential, Size = 4)]
[NativeCppClass]
internal struct CCDText
{
}

[StructLayout(LayoutKind.Sequential, Size = 4)]
[NativeCppClass]
internal struct CCmdTarget
{
}

[StructLayout(LayoutKind.Sequential, Size = 4)]
[NativeCppClass]
internal struct CComBSTR
{
}

/// <summary>
/// 16 bytes is the size of a VARIANT in a 32-bit process, and ATL's CComVariant derives from
/// VARIANT.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct CComVariant
{
}

/// <summary>
/// CComboBox and CProgressCtrl take the same 40 bytes as CWnd, from which both derive in MFC.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 40)]
[NativeCppClass]
internal struct CComboBox
{
}

[StructLayout(LayoutKind.Sequential, Size = 4)]
[NativeCppClass]
internal struct CCommonCheckDlg
{
}

[StructLayout(LayoutKind.Sequential, Size = 4)]
[NativeCppClass]
internal struct CDataExchange
{
}

[StructLayout(LayoutKind.Sequential, Size = 4)]
[NativeCppClass]
internal struct CDeviceList
{
}

[StructLayout(LayoutKind.Sequential, Size = 4)]
[NativeCppClass]
internal struct CDialog
{
}

[StructLayout(LayoutKind.Sequential, Size = 4)]
[NativeCppClass]
internal struct CDumpContext
{
}

[StructLayout(LayoutKind.Sequential, Size = 4)]
[NativeCppClass]
internal struct CFile
{
}

[StructLayout(LayoutKind.Sequential, Size = 4)]
[NativeCppClass]
internal struct CFileException
{
}

[StructLayout(LayoutKind.Sequential, Size = 4)]
[NativeCppClass]
internal struct CFileTimeSpan
{
}

[StructLayout(LayoutKind.Sequential, Size = 296)]
[NativeCppClass]
internal struct CLoadSoundFilesDlg
{
}

/// <summary>
/// CMp3Engine has the same 136 bytes as CWaveEngine, while CWMAEngine takes 152.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 136)]
[NativeCppClass]
internal struct CMp3Engine
{
}

[StructLayout(LayoutKind.Sequential, Size = 32)]
[NativeCppClass]
internal struct CMp3Player
{
}

[StructLayout(LayoutKind.Sequential, Size = 4)]
[NativeCppClass]
internal struct CObject
{
}

[StructLayout(LayoutKind.Sequential, Size = 40)]
[NativeCppClass]
internal struct CProgressCtrl
{
}

[StructLayout(LayoutKind.Sequential, Size = 52)]
[NativeCppClass]
internal struct CSoundEngine
{
}

[StructLayout(LayoutKind.Sequential, Size = 128)]
[NativeCppClass]
internal struct CSoundEngineItem
{
}

[StructLayout(LayoutKind.Sequential, Size = 92)]
[NativeCppClass]
internal struct CSoundEngineItemData
{
}

[StructLayout(LayoutKind.Sequential, Size = 4)]
[NativeCppClass]
internal struct CSoundVisualizer
{
}

[StructLayout(LayoutKind.Sequential, Size = 4)]
[NativeCppClass]
internal struct CStatic
{
}

[StructLayout(LayoutKind.Sequential, Size = 4)]
[NativeCppClass]
internal struct CStdioFile
{
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct CStringArray
{
}

[StructLayout(LayoutKind.Sequential, Size = 4)]
[NativeCppClass]
internal struct CUnknownEngine
{
}

[StructLayout(LayoutKind.Sequential, Size = 52)]
[NativeCppClass]
internal struct CVirtualCD
{
}

[StructLayout(LayoutKind.Sequential, Size = 152)]
[NativeCppClass]
internal struct CWMAEngine
{
}

/// <summary>
/// CWMAPlay is by far the largest type here, so an array of it strides 1104 bytes per element.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1104)]
[NativeCppClass]
internal struct CWMAPlay
{
}

[StructLayout(LayoutKind.Sequential, Size = 4)]
[NativeCppClass]
internal struct CWaitCursor
{
}

[StructLayout(LayoutKind.Sequential, Size = 136)]
[NativeCppClass]
internal struct CWaveEngine
{
}

[StructLayout(LayoutKind.Sequential, Size = 24)]
[NativeCppClass]
internal struct CWavePlay
{
}

[StructLayout(LayoutKind.Sequential, Size = 24)]
[NativeCppClass]
internal struct CWavePlayTimer
{
}

[StructLayout(LayoutKind.Sequential, Size = 4)]
[NativeCppClass]
internal struct CWinApp
{
}

[StructLayout(LayoutKind.Sequential, Size = 40)]
[NativeCppClass]
internal struct CWnd
{
}

[StructLayout(LayoutKind.Sequential, Size = 4)]
[NativeCppClass]
internal struct FMOD_CHANNEL
{
}

/// <summary>
/// An enum without members still holds any int. Native numbers are therefore cast into it and
/// compared as plain numbers, and no value of it has a name.
/// </summary>
internal enum FMOD_CHANNELINDEX
{
}

internal enum FMOD_CHANNEL_CALLBACKTYPE
{
}

[StructLayout(LayoutKind.Sequential, Size = 4)]
[NativeCppClass]
internal struct FMOD_CREATESOUNDEXINFO
{
}

[StructLayout(LayoutKind.Sequential, Size = 4)]
[NativeCppClass]
internal struct FMOD_GUID
{
}

internal enum FMOD_OPENSTATE
{
}

internal enum FMOD_OUTPUTTYPE
{
}

/// <summary>
/// FMOD_OK is the only named member and takes the value 0, the code FMOD returns on success. Every
/// error code remains an unnamed value of this enum.
/// </summary>
internal enum FMOD_RESULT
{
    FMOD_OK,
}

internal enum FMOD_SOUND_FORMAT
{
}

internal enum FMOD_SOUND_TYPE
{
}

[StructLayout(LayoutKind.Sequential, Size = 4)]
[NativeCppClass]
internal struct FMOD_SYSTEM
{
}

[StructLayout(LayoutKind.Sequential, Size = 4)]
[NativeCppClass]
internal struct FMOD_TAG
{
}

[StructLayout(LayoutKind.Sequential, Size = 4)]
[NativeCppClass]
internal struct HWAVEOUT__
{
}

[StructLayout(LayoutKind.Sequential, Size = 4)]
[NativeCppClass]
internal struct HWND__
{
}

[StructLayout(LayoutKind.Sequential, Size = 4)]
[NativeCppClass]
internal struct IAtlStringMgr
{
}

[StructLayout(LayoutKind.Sequential, Size = 4)]
[NativeCppClass]
internal struct IWMProfileManager
{
}

[StructLayout(LayoutKind.Sequential, Size = 4)]
[NativeCppClass]
internal struct IWMReader
{
}

[StructLayout(LayoutKind.Sequential, Size = 4)]
[NativeCppClass]
internal struct IWMReaderCallback
{
}

[StructLayout(LayoutKind.Sequential, Size = 4)]
[NativeCppClass]
internal struct IWMStatusCallback
{
}

[StructLayout(LayoutKind.Sequential, Size = 4)]
[NativeCppClass]
internal struct SRB
{
}

internal enum WMT_ATTR_DATATYPE
{
}

internal enum WMT_STATUS
{
    WMT_CLOSED,
    WMT_END_OF_FILE,
    WMT_OPENED,
}

[StructLayout(LayoutKind.Sequential, Size = 4)]
[NativeCppClass]
internal struct _OSVERSIONINFOW
{
}

[StructLayout(LayoutKind.Sequential, Size = 4)]
[NativeCppClass]
internal struct _OVERLAPPED
{
}

[StructLayout(LayoutKind.Sequential, Size = 4)]
[NativeCppClass]
internal struct _SECURITY_ATTRIBUTES
{
}

[StructLayout(LayoutKind.Sequential, Size = 4)]
[NativeCppClass]
internal struct ek
{
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct el
{
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct en
{
}

[StructLayout(LayoutKind.Sequential, Size = 4)]
[NativeCppClass]
internal struct nh
{
}

[StructLayout(LayoutKind.Sequential, Size = 4)]
[NativeCppClass]
internal struct tWAVEFORMATEX
{
}

[StructLayout(LayoutKind.Sequential, Size = 4)]
[NativeCppClass]
internal struct tagMSG
{
}

[StructLayout(LayoutKind.Sequential, Size = 4)]
[NativeCppClass]
internal struct tagVARIANT
{
}

[StructLayout(LayoutKind.Sequential, Size = 4)]
[NativeCppClass]
internal struct wavehdr_tag
{
}

namespace FMOD
{
    /// <summary>
    /// These FMOD namespace types are distinct from the global FMOD_CHANNEL and FMOD_SYSTEM, so a
    /// pointer to one doesn't convert to the other without a cast. All of them are 4 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    [NativeCppClass]
    internal struct Channel
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 4)]
    [NativeCppClass]
    internal struct ChannelGroup
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 4)]
    [NativeCppClass]
    internal struct Sound
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 4)]
    [NativeCppClass]
    internal struct System
    {
    }

}

/// <summary>
/// 16 bytes is the size of a Windows GUID: a 4-byte field, two 2-byte fields and 8 bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct _GUID
{
}

[StructLayout(LayoutKind.Sequential, Size = 4)]
[NativeCppClass]
internal struct IUnknown
{
}

/// <summary>
/// Eight bytes holds the two pointers of an EXCEPTION_POINTERS at 4 bytes each, as in a 32-bit
/// process.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct _EXCEPTION_POINTERS
{
}

namespace NativeInterop
{
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    [NativeCppClass]
    internal struct NativeHandle
    {
    }
}

namespace b
{
    /// <summary>
    /// Progress has neither layout nor attribute, so it is an ordinary empty managed struct that
    /// serves as the scope for State. The members of State take 0, 1 and 2 in the order written.
    /// </summary>
    internal struct Progress
    {
        internal enum State
        {
            NotStarted,
            Started,
            Completed
        }
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct LanguageSupport
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 4)]
    [NativeCppClass]
    internal struct ThisModule
    {
    }
}
