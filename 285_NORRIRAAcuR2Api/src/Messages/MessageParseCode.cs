/*
 * Message type codes: commands and requests sent to the device sit in the 0x30xx range, and
 * replies, streaming packets and speech markers from the device sit in 0x31xx, with zero
 * undefined. The values are not contiguous, so a number read from a message and cast here can give
 * an unnamed value, which Enum.IsDefined detects.
 */
using System.ComponentModel;
using NORRIRA.Configuration;

namespace NORRIRA.AcuR2Api.Messages
{
    [TypeConverter(typeof(EnumDescriptionConverter))]
    public enum MessageParseCode
    {
        Undefined = 0,

        ToDeviceConfigureAudioStreams = 0x3041,

        ToDeviceRequestAudioClipDirectory = 0x3042,

        ToDeviceProgramConfigData = 0x3043,

        ToDeviceRequestConfigData = 0x3044,

        ToDeviceRequestFirmwareVersion = 0x3045,

        ToDeviceCommandPlayingSpeechClip = 0x3046,

        ToDeviceCommandAudioStreaming = 0x3047,

        ToDeviceCommandSendAudioStreamingPacket = 0x3049,

        ToDeviceCommandSetTime = 0x304A,

        ToDeviceRequestTimestamp = 0x304B,

        ToDeviceRequestAudioStreamConfig = 0x3053,

        ToDeviceCommandEraseAudioClips = 0x3055,

        ToDeviceCommandResetAcm = 0x3056,

        ToDeviceCommandPlaySyncedSpeechClip = 0x3057,

        FromDeviceAcmMessageResponse = 0x3141,

        FromDeviceReturnAudioClipDirectory = 0x3142,

        FromDeviceReturnConfigData = 0x3143,

        FromDeviceReturnFirmwareVersion = 0x3144,

        FromDeviceAcmAudioStreamingPacket = 0x3146,

        FromDeviceReturnTimestamp = 0x3147,

        FromDeviceSpeechMarker = 0x314B,

        FromDeviceReturnAudioStreamConfig = 0x314D,
    }
}
