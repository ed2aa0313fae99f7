using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Xml.Schema;
using System.Xml.Serialization;
using NORRIRA.Configuration;
using NORRIRA.Core;
using NORRIRA.Domain;
using NORRIRA.Equipment.Data;
using NORRIRA.Equipment.EMP.TVP.Enums;
using NORRIRA.Services;

namespace NORRIRA.Equipment.EMP.Settings.PropertyItem
{
    /// <summary>
    /// WCDMA MAC-e information
    /// </summary>
    [Serializable()]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpModeReportsWcdmaMacEulPowerParametersItem>))]
    public class TvpModeReportsWcdmaMacEulPowerParametersItem : TvpProbePropertyItem
    {
        #region Construction

        /// <summary>
        /// Constructs a TVP mode property item
        /// </summary>
        public TvpModeReportsWcdmaMacEulPowerParametersItem()
            : this(false)
        { }

        /// <summary>
        /// Constructs a TVP mode property item
        /// </summary>
        /// <param name="enabled">Property item enabled</param>
        public TvpModeReportsWcdmaMacEulPowerParametersItem(bool enabled)
            : base(enabled, TvpProbeId.WcdmaMacEulPowerParameters)
        { }

        #endregion
    }

    /// <summary>
    /// WCDMA MAC-e information
    /// </summary>
    [Serializable()]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpModeReportsWcdmaProbeEtfciSelectionEulSchedulingItem>))]
    public class TvpModeReportsWcdmaProbeEtfciSelectionEulSchedulingItem : TvpProbePropertyItem
    {
        #region Construction

        /// <summary>
        /// Constructs a TVP mode property item
        /// </summary>
        public TvpModeReportsWcdmaProbeEtfciSelectionEulSchedulingItem()
            : this(false)
        { }

        /// <summary>
        /// Constructs a TVP mode property item
        /// </summary>
        /// <param name="enabled">Property item enabled</param>
        public TvpModeReportsWcdmaProbeEtfciSelectionEulSchedulingItem(bool enabled)
            : base(enabled, TvpProbeId.WcdmaEtfciSelectionEulScheduling)
        { }

        #endregion
    }

    /// <summary>
    /// WCDMA MAC-e information
    /// </summary>
    [Serializable()]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpModeReportsWcdmaProbeEDpdchFrameItem>))]
    public class TvpModeReportsWcdmaProbeEDpdchFrameItem : TvpProbePropertyItem
    {
        #region Construction

        /// <summary>
        /// Constructs a TVP mode property item
        /// </summary>
        public TvpModeReportsWcdmaProbeEDpdchFrameItem()
            : this(false)
        { }

        /// <summary>
        /// Constructs a TVP mode property item
        /// </summary>
        /// <param name="enabled">Property item enabled</param>
        public TvpModeReportsWcdmaProbeEDpdchFrameItem(bool enabled)
            : base(enabled, TvpProbeId.WcdmaEDpdchFrame)
        { }

        #endregion
    }

    /// <summary>
    /// WCDMA MAC-e information
    /// </summary>
    [Serializable()]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpModeReportsWcdmaProbeMacEHeaderItem>))]
    public class TvpModeReportsWcdmaProbeMacEHeaderItem : TvpProbePropertyItem
    {
        #region Construction

        /// <summary>
        /// Constructs a TVP mode property item
        /// </summary>
        public TvpModeReportsWcdmaProbeMacEHeaderItem() : this(false)
        { }

        /// <summary>
        /// Constructs a TVP mode property item
        /// </summary>
        /// <param name="enabled">Property item enabled</param>
        public TvpModeReportsWcdmaProbeMacEHeaderItem(bool enabled)
            : base(enabled, TvpProbeId.WcdmaMacEHeader)
        { }

        #endregion
    }
}
