using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Caltavel
{
    /// <summary>
    /// The Spectrum Scan Report, which the Caltavel refinement's spectrum scan composer (296) and the text decoder's
    /// formatter (212) read; the class stood nowhere. Written from their members in the order the formatter lists them,
    /// with the common head of the other scan reports (schema, task, receiver and DSP numbers, the band in 16 bits and
    /// 16 reserved) and the spectrum scan task block's frequencies (32 bits, hertz). Guesses: the message type 58 (after
    /// the LTE cell ID scan report's 57, as the scan types list spectrum after LTE cell ID scan), one byte for the
    /// resolution bandwidth, technology and options, signed 16-bit point counts, and each data point a signed 16-bit
    /// tenth of a dBm, as the other reports' signal levels.
    /// </summary>
    [MessagePath("Mode Reports;Caltavel")]
    [Message(MessageIdentity.CaltavelSpectrumScanReport)]
    [ParentMessage(new ushort[] { 55, 58 }, typeof(CaltavelMessage))]
    [DisplayName("Spectrum Scan Report")]
    [Serializable]
    public class CaltavelSpectrumScanReport : CaltavelMessage
    {
        private ReadOnlyCollection<double> m_datapoints;

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(CaltavelSpectrumScanReport));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new CaltavelSpectrumScanReport(identity, data);
        }

        protected CaltavelSpectrumScanReport(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        public byte Schema { get; internal set; }

        public byte TaskNumber { get; internal set; }

        public byte RxNumber { get; internal set; }

        public byte DspNumber { get; internal set; }

        public CaltavelBandId Band { get; internal set; }

        public ushort ReservedUpper16BitsOfCaltavelBandId { get; internal set; }

        public byte ResBandwidth { get; internal set; }

        public CaltavelTechnologyCodes Technology { get; internal set; }

        public byte Options { get; internal set; }

        public uint StartFrequency { get; internal set; }

        public uint StopFrequency { get; internal set; }

        public byte MsgFlag { get; internal set; }

        public short TotalPoints { get; internal set; }

        public short NumPointsReported { get; internal set; }

        public ReadOnlyCollection<double> Datapoints
        {
            get
            {
                if (null == m_datapoints)
                {
                    m_datapoints = new ReadOnlyCollection<double>(new List<double>());
                }
                return m_datapoints;
            }
            internal set
            {
                m_datapoints = value;
            }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            this.Schema = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            this.TaskNumber = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            this.RxNumber = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            this.DspNumber = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            this.Band = (CaltavelBandId)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
            this.ReservedUpper16BitsOfCaltavelBandId = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.ResBandwidth = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            this.Technology = (CaltavelTechnologyCodes)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 8);
            this.Options = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            this.StartFrequency = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.StopFrequency = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.MsgFlag = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            this.TotalPoints = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
            this.NumPointsReported = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);

            List<double> datapoints = new List<double>(Math.Max(0, (int)this.NumPointsReported));
            for (int index = 0; index < this.NumPointsReported; index++)
            {
                datapoints.Add(DataBitConverter.ToInt16LittleEndian(frame.Data, cursor) / 10.0);
            }
            this.Datapoints = new ReadOnlyCollection<double>(datapoints);
        }
    }
}
