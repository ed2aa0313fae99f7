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
    /// Represents the GPS satellites in view message
    /// Id: GSV
    /// Fields: number of messages, message number, satellites in view, then up to four groups of
    /// satellite number, elevation, azimuth and signal to noise ratio.
    /// </summary>
    [Serializable]
    [ParentMessage(new byte[] { (byte)'G', (byte)'S', (byte)'V' }, typeof(TalkerSentence))]
    [Framework.MessageIdentification.MessageAttribute(MessageIdentity.GpsSatellitesInView)]
    [DisplayName("Gps Satellites In View")]
    public class GpsSatellitesInView : TalkerSentence
    {
        private int? m_totalNumberOfMessages;
        private int? m_messageNumber;
        private int? m_satellitesInView;
        private ReadOnlyCollection<IeSatelliteInfo> m_satelliteInformation;

        public int? TotalNumberOfMessages { get { this.DecodeMessage(); return m_totalNumberOfMessages; } private set { m_totalNumberOfMessages = value; } }

        public int? MessageNumber { get { this.DecodeMessage(); return m_messageNumber; } private set { m_messageNumber = value; } }

        public int? SatellitesInView { get { this.DecodeMessage(); return m_satellitesInView; } private set { m_satellitesInView = value; } }

        /// <summary>The satellites this sentence reports, in sentence order.</summary>
        public ReadOnlyCollection<IeSatelliteInfo> SatelliteInformation { get { this.DecodeMessage(); return m_satelliteInformation; } private set { m_satelliteInformation = value; } }

        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Some parameters are not used but the signature must be this way")]
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(GpsSatellitesInView));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new GpsSatellitesInView(identity, data);
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor)
        {
            this.TotalNumberOfMessages = ByteConverter.ToInt32(frame.Data, cursor);
            this.MessageNumber = ByteConverter.ToInt32(frame.Data, cursor);
            this.SatellitesInView = ByteConverter.ToInt32(frame.Data, cursor);

            // Groups follow while the next delimiter is a field delimiter.
            List<IeSatelliteInfo> satellites = new List<IeSatelliteInfo>();
            while (ByteConverter.AtDelimiter(frame.Data, cursor) && ByteConverter.Delimiter(frame.Data, cursor) == (byte)',')
            {
                IeSatelliteInfo satellite = new IeSatelliteInfo();
                satellite.SatelliteNumber = ByteConverter.ToInt32(frame.Data, cursor);
                satellite.ElevationInDegrees = ByteConverter.ToInt32(frame.Data, cursor);
                satellite.AzimuthDegrees = ByteConverter.ToInt32(frame.Data, cursor);
                satellite.SignalToNoiseRatio = ByteConverter.ToInt32(frame.Data, cursor);
                satellites.Add(satellite);
            }

            this.SatelliteInformation = new ReadOnlyCollection<IeSatelliteInfo>(satellites);
        }

        private GpsSatellitesInView(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
    }

    /// <summary>
    /// One satellite of the satellites in view message.
    /// </summary>
    [Serializable]
    public class IeSatelliteInfo
    {
        public int? SatelliteNumber { get; internal set; }

        public int? ElevationInDegrees { get; internal set; }

        public int? AzimuthDegrees { get; internal set; }

        /// <summary>Signal to noise ratio in dB; empty when the satellite is not tracked.</summary>
        public int? SignalToNoiseRatio { get; internal set; }
    }
}
