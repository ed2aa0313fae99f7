/*
 * Native-layout sub-module record: a SubModuleTypes value plus an unmanaged frequency-band pointer
 * and its count field.
 */
using System;
using NORRIRA.Equipment.Frames.Garterio.Enums;

namespace NORRIRA.Equipment.Garterio.ApiWrapper
{
    /// <summary>
    /// Scanner情報を取得するMethodで使う引数
    /// </summary>
    internal struct SubModuleArgs
    {
        internal SubModuleTypes SubModule;
        internal UInt32 FrequencyBandCount;
        internal IntPtr FrequencyBandBlock;
    }
}
