using System;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Framework;
using NORRIRA.IdentityRepository;


namespace NORRIRA.Equipment.EMP.TVP
{
    /// <summary>
    /// Channel descriptor implementation for a Tvp data feed.
    /// </summary>
    [Serializable]
    public class TvpChannelDescriptor : EquipmentChannelDescriptor
    {
        // Written from its caller (the MIVOTO detector creates descriptors by channel type): the TVP channel's type, as the
        // Dual-STE detector names it.
        public const string ChannelType = "Tvp";

        /// <summary>
        /// Null until a caller sets it; nothing in this class assigns it.
        /// </summary>
        private Identity m_equipmentIdentity;

        /// <summary>
        /// Defaults to false; internal, so only code in this assembly can read or set it.
        /// </summary>
        private bool m_controlsFdlChannel;

        /// <summary>
        /// Initializes a new instance of the <see cref="TvpChannelDescriptor"/> class.
        /// </summary>
        public TvpChannelDescriptor() : base(ChannelCategory.DataSource, ProducerIdentity.NorriraEqEmpTvp)
        {
        }

        /// <summary>
        /// Gets or sets the Equipment's Identity.
        /// </summary>
        /// <value>The Equipment's Identity.</value>
        public Identity EquipmentIdentity
        {
            get
            {
                return m_equipmentIdentity;
            }
            set
            {
                // Any value is accepted, including null, with no check.
                m_equipmentIdentity = value;
            }
        }
        /// <summary>
        /// Gets or sets a value indicating whether to control FDL channel.
        /// </summary>
        /// <value>
        /// <c>true</c> if control the FDL channel; otherwise, <c>false</c>.
        /// </value>
        internal bool ControlsFdlChannel
        {
            get
            {
                return m_controlsFdlChannel;
            }
            set
            {
                m_controlsFdlChannel = value;
            }
        }
    }
}
