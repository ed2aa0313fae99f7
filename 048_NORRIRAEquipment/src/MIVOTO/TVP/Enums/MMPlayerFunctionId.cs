/*
 * Gives the ushort function ids of the multimedia player calls; the values are explicit
 * hexadecimal and unsorted, so declaration order means nothing.
 */
#region Using Directives

using System;
using System.Diagnostics.CodeAnalysis;

#endregion

namespace NORRIRA.Equipment.MIVOTO.TVP.Enums
{
    #region MMPlayerFunctionId

    /// <summary>
    /// Defines the MMPlayer related functions.
    /// </summary>
    [CLSCompliant(false)]
    public enum MMPlayerFunctionId
        : ushort
    {
        Invalid = 0x0000,
        GetMultimediaFormat = 0x0032,
        GetMultimediaFormats = 0x019C,
        GetFileProperties = 0x000B,
        CreateAudioPlayer = 0x0055,
        InitAudioPlayer = 0x0059,
        CreateVideoPlayer = 0x0056,
        InitVideoPlayer = 0x005A,
        Play = 0x005D,
        Stop = 0x0063,
        /// <summary>
        /// Same value, 0x018F, as RemoveHandle in AudioAndEffectFunctionId.
        /// </summary>
        RemoveHandle = 0x018F,
    }
    #endregion
}
