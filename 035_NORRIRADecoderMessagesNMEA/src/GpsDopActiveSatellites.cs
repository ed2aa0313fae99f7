namespace NORRIRA.Decoder.Messages.NMEA
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Represents the GPS DOP and active satellites message
    /// Id: GSA
    /// Fields: selection mode (A/M), fix mode (1-3), twelve satellite id fields, PDOP, HDOP, VDOP.
    /// </summary>
    [Serializable]
    [ParentMessage(new byte[] { (byte)'G', (byte)'S', (byte)'A' }, typeof(TalkerSentence))]
    [Framework.MessageIdentification.MessageAttribute(MessageIdentity.NMEA_GSA)]
    [DisplayName("Gps Dop Active Satellites")]
    public class GpsDopActiveSatellites : TalkerSentence
    {
        private const int SatelliteIdFields = 12;

        private SelectionMode? m_selectionMode;
        private FixMode? m_fixMode;
        private ReadOnlyCollection<byte> m_satelliteIds;
        private double? m_pdop;
        private double? m_hdop;
        private double? m_vdop;

        public SelectionMode? SelectionMode { get { this.DecodeMessage(); return m_selectionMode; } private set { m_selectionMode = value; } }

        public FixMode? FixMode { get { this.DecodeMessage(); return m_fixMode; } private set { m_fixMode = value; } }

        /// <summary>The ids of the satellites used in the fix; empty fields are left out.</summary>
        public ReadOnlyCollection<byte> SatelliteIds { get { this.DecodeMessage(); return m_satelliteIds; } private set { m_satelliteIds = value; } }

        public double? Pdop { get { this.DecodeMessage(); return m_pdop; } private set { m_pdop = value; } }

        public double? Hdop { get { this.DecodeMessage(); return m_hdop; } private set { m_hdop = value; } }

        public double? Vdop { get { this.DecodeMessage(); return m_vdop; } private set { m_vdop = value; } }

        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Some parameters are not used but the signature must be this way")]
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(GpsDopActiveSatellites));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new GpsDopActiveSatellites(identity, data);
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor)
        {
            byte? selection = ByteConverter.ToByte(frame.Data, cursor);
            this.SelectionMode = selection.HasValue ? (SelectionMode)(int)selection.Value : (SelectionMode?)null;
            int? fix = ByteConverter.ToInt32(frame.Data, cursor);
            this.FixMode = fix.HasValue ? (FixMode)fix.Value : (FixMode?)null;

            List<byte> ids = new List<byte>();
            for (int field = 0; field < SatelliteIdFields; field++)
            {
                int? id = ByteConverter.ToInt32(frame.Data, cursor);
                if (id.HasValue)
                {
                    ids.Add((byte)id.Value);
                }
            }

            this.SatelliteIds = new ReadOnlyCollection<byte>(ids);
            this.Pdop = ByteConverter.ToDouble(frame.Data, cursor);
            this.Hdop = ByteConverter.ToDouble(frame.Data, cursor);
            this.Vdop = ByteConverter.ToDouble(frame.Data, cursor);
        }

        private GpsDopActiveSatellites(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
    }
}
