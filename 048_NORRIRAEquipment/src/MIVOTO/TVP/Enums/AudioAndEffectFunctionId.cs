#region Using Directives

using System;
using System.Diagnostics.CodeAnalysis;

#endregion

namespace NORRIRA.Equipment.MIVOTO.TVP.Enums
{
    #region AudioAndEffectFunctionId

    /// <summary>
    /// Defines the audio functions
    /// </summary>
    [CLSCompliant(false)]
    public enum AudioAndEffectFunctionId : ushort
    {
        /// <summary>
        /// Invalid function id
        /// </summary>
        Invalid = 0x0000,

        /// <summary>
        /// Gets the supported audio system capabilities
        /// </summary>
        GetSupportedAudioSystemCapabilities = 0x0017,

        /// <summary>
        /// Opens the audio system
        /// </summary>
        OpenAudioSystem = 0x0019,

        /// <summary>
        /// Specifices the system sample rate
        /// </summary>
        SetSystemSampleRate = 0x0015,

        /// <summary>
        /// Sets the call sample rate
        /// </summary>
        SetCallSampleRate = 0x001C,

        /// <summary>
        /// Opens an audio device
        /// </summary>
        OpenAudioDevice = 0x001A,

        /// <summary>
        /// Specifies the audio effect parameters
        /// </summary>
        SetApfParameter = 0x0010,

        /// <summary>
        /// Gets the audio effect parameters
        /// </summary>
        GetApfParameter = 0x000B,

        /// <summary>
        /// Sets the input mute state
        /// </summary>
        SetInputMute = 0x0008,

        /// <summary>
        /// Sets the output mute state
        /// </summary>
        SetOutputMute = 0x0002,

        /// <summary>
        /// Creates an audio channel to handle the playing and recording of
        /// PCM encoded audio data
        /// </summary>
        CreateAudioChannel = 0x0011,

        /// <summary>
        /// Connects an audio device to a channel
        /// </summary>
        CreateChannelToDeviceConnection = 0x0014,

        /// <summary>
        /// Used to connect an audio device to a channel
        /// </summary>
        CreateDeviceToChannelConnection = 0x0013,

        /// <summary>
        /// Connects one audio channel to another
        /// </summary>
        CreateChannelToChannelConnection = 0x0012,

        /// <summary>
        /// Sets the acoustic properties
        /// </summary>
        SetAcousticProperties = 0x0005,

        /// <summary>
        /// Removes the specified handle
        /// </summary>
        RemoveHandle = 0x018F,
    }

    #endregion
}
