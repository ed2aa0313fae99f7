using System;
using System.Xml.Serialization;
using NORRIRA.Configuration;
using NORRIRA.Equipment.MIVOTO.TVP.Enums;

namespace NORRIRA.Equipment.MIVOTO.Settings.PropertyItem
{
    /// <summary>
    /// Defines base properties and property behavior for TVP probes contained
    /// in the <see cref="NORRIRA.Equipment.MIVOTO.TvpEquipmentProxy"/>.
    /// </summary>
    [Serializable]
    public partial class TvpProbePropertyItem : BoolToEnumPropertyItem
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="TvpProbePropertyItem"/> class.
        /// </summary>
        public TvpProbePropertyItem()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TvpProbePropertyItem"/> class.
        /// </summary>
        /// <param name="enabled">Sets the probe enabled state.</param>
        public TvpProbePropertyItem(Boolean enabled)
            : base(enabled)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TvpProbePropertyItem"/> class.
        /// </summary>
        /// <param name="id">The id of the TVP probe to associate.</param>
        public TvpProbePropertyItem(TvpProbeId id)
            : this(false, id)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TvpProbePropertyItem"/> class.
        /// </summary>
        /// <param name="enabled">Sets the probe enabled state.</param>
        /// <param name="id">The id of the TVP probe to associate.</param>
        /// <param name="isStatusProbe">Whether the probe is a status probe.</param>
        public TvpProbePropertyItem(Boolean enabled, TvpProbeId id, Boolean isStatusProbe)
            : this(enabled, id, isStatusProbe, false)
        {
            IsStatusProbe = isStatusProbe;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TvpProbePropertyItem"/> class.
        /// </summary>
        /// <param name="enabled">Sets the probe enabled state.</param>
        /// <param name="id">The id of the TVP probe to associate.</param>
        /// <param name="isStatusProbe">Whether the probe is a status probe.</param>
        /// <param name="isDspProbe">Whether the probe is a DSP probe.</param>
        public TvpProbePropertyItem(Boolean enabled, TvpProbeId id, Boolean isStatusProbe, Boolean isDspProbe)
            : this(enabled, id, isStatusProbe, isDspProbe, false)
        {
            IsStatusProbe = isStatusProbe;
            IsDspProbe = isDspProbe;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TvpProbePropertyItem"/> class.
        /// </summary>
        /// <param name="enabled">Sets the probe enabled state.</param>
        /// <param name="id">The id of the TVP probe to associate.</param>
        /// <param name="isStatusProbe">Whether the probe is a status probe.</param>
        /// <param name="isDspProbe">Whether the probe is a DSP probe.</param>
        /// <param name="isDtpProbe">Whether the probe is a DTP probe.</param>
        public TvpProbePropertyItem(Boolean enabled, TvpProbeId id, Boolean isStatusProbe, Boolean isDspProbe, Boolean isDtpProbe)
            : base(enabled, id)
        {
            IsStatusProbe = isStatusProbe;
            IsDspProbe = isDspProbe;
            IsDtpProbe = isDtpProbe;
        }

        #endregion

        #region Misc Properties

        /// <summary>
        /// Gets or sets the <see cref="TvpProbeId"/> for the TVP probe.
        /// </summary>
        [XmlIgnore]
        public new TvpProbeId Id
        {
            get { return (TvpProbeId)base.Id; }
            set { base.Id = value; }
        }

        /// <summary>
        /// Gets the IsStatusProbe state for the TVP probe.
        /// </summary>
        [XmlIgnore]
        public Boolean IsStatusProbe { get; private set; }

        /// <summary>
        /// Gets the IsDspProbe state for the TVP probe.
        /// </summary>
        [XmlIgnore]
        public Boolean IsDspProbe { get; private set; }

        /// <summary>
        /// Gets the IsDtpProbe state for the TVP probe.
        /// </summary>
        [XmlIgnore]
        public Boolean IsDtpProbe { get; private set; }
        #endregion
    }
}
