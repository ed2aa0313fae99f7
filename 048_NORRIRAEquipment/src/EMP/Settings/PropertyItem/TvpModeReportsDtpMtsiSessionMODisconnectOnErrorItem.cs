/*
 * Settings item binding TvpProbeId.MtsiMODisconnectError to TvpProbePropertyItem, with
 * BoolToEnumPropertyItemConverter as its TypeConverter.
 */
using System;
using NORRIRA.Configuration;
using NORRIRA.Equipment.EMP.TVP.Enums;

namespace NORRIRA.Equipment.EMP.Settings.PropertyItem
{
    [Serializable()]
    [System.ComponentModel.TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpModeReportsDtpMtsiSessionMODisconnectOnErrorItem>))]
    public class TvpModeReportsDtpMtsiSessionMODisconnectOnErrorItem : TvpProbePropertyItem
    {
        /// <summary>
        /// A default-built item gets enabled false through the bool constructor below, along with
        /// the same id and flags.
        /// </summary>
        public TvpModeReportsDtpMtsiSessionMODisconnectOnErrorItem() : this(false)
        {
        }

        public TvpModeReportsDtpMtsiSessionMODisconnectOnErrorItem(bool enabled)
            : base(enabled, TvpProbeId.MtsiMODisconnectError, false, false, true)
        {
        }
    }
}
