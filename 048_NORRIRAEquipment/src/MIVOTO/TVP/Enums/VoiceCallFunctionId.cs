/*
 * Ushort-backed function ids numbered 700 to 709 in an unbroken run, with Invalid at 0 for an
 * unset id.
 */
using System;

namespace NORRIRA.Equipment.MIVOTO.TVP.Enums
{
    /// <summary>
    /// ushort is not a CLS-compliant type.
    /// </summary>
    [CLSCompliant(false)]
    public enum VoiceCallFunctionId : ushort
    {
        Invalid = 0,
        GetPreferredVideoCodec = 700,
        GetPlatformSupportedVideoCodecs = 701,
        SetPreferredVideoCodec = 702,
        SetMediaInjectionFile = 703,
        StartMediaInjection = 704,
        StopMediaInjection = 705,
        SetInjectionLoopMode = 706,
        SetMuteTxAudioChannel = 707,
        SetMuteRxAudioChannel = 708,
        SetInputMute = 709
    }
}
