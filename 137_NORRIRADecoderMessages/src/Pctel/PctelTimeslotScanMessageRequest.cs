using System;
using System.ComponentModel;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Equipment.Frames.PCTEL;

using Identity = NORRIRA.IdentityRepository.MessageIdentity;

namespace NORRIRA.Decoder.Messages.Pctel
{
    /// <summary>Timeslot Scan Message Request</summary>
    [Serializable]
    [MessagePath("Mode Reports;PCTEL;WCDMA")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessageAttribute(new ushort[]{ (ushort) 524, (ushort) 1}, typeof (PctelMessage))]
    [DisplayName("Timeslot Scan Message Request")]
    [NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(Identity.PctelTimeslotScanMessageRequest)]
    public class PctelTimeslotScanMessageRequest : PctelMessage
    {
        byte returnBlock;
        byte timeOffset;
        ushort scanNumber;
        ushort compressionRate;
        PctelBandCodes bandToUse;
        ushort protocolToScan;
        ushort dataMode;
        ushort channel;
        byte channelStyle;
        byte correlationTaps;

        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data,
                                                        MessageIdentificationContext context)
        {
            // Identification
            return DecodedMessage.InternalCreateMessage(manager, data,
                                                        (typeof (PctelTimeslotScanMessageRequest)));
        }
        /// <summary>
        /// Create message instance
        /// </summary>
        /// <param name="identity">The message identity</param>
        /// <param name="data">The source frame.</param>
        /// <returns>Message instance.</returns>
        protected static new Message CreateMessage(Identity identity, Frame data)
        {
            return new PctelTimeslotScanMessageRequest(identity, (Frame) data);
        }

        /// <summary> ReturnBlock </summary>
        public byte ReturnBlock
        {
            get { return returnBlock; }
            internal set { returnBlock = value; }
        }
        /// <summary> TimeOffset </summary>
        public byte TimeOffset
        {
            get { return timeOffset; }
            internal set { timeOffset = value; }
        }
        /// <summary> ScanNumber </summary>
        public ushort ScanNumber
        {
            get { return scanNumber; }
            internal set { scanNumber = value; }
        }
        /// <summary> CompressionRate </summary>
        public ushort CompressionRate
        {
            get { return compressionRate; }
            internal set { compressionRate = value; }
        }
        /// <summary> BandToUse </summary>
        public PctelBandCodes BandToUse
        {
            get { return bandToUse; }
            internal set { bandToUse = value; }
        }
        /// <summary> ProtocolToScan </summary>
        public ushort ProtocolToScan
        {
            get { return protocolToScan; }
            internal set { protocolToScan = value; }
        }
        /// <summary> DataMode</summary>
        public ushort DataMode
        {
            get { return dataMode; }
            internal set { dataMode = value; }
        }
        /// <summary> Channel</summary>
        public ushort Channel
        {
            get { return channel; }
            internal set { channel = value; }
        }
        /// <summary> ChannelStyle</summary>
        public byte ChannelStyle
        {
            get { return channelStyle; }
            internal set { channelStyle = value; }
        }
        /// <summary> CorrelationTaps</summary>
        public byte CorrelationTaps
        {
            get { return correlationTaps; }
            internal set { correlationTaps = value; }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="identity">Message identity.</param>
        /// <param name="data">Source frame for message.</param>
        protected PctelTimeslotScanMessageRequest(Identity identity, Frame data) : 
                base(identity, data)
        {
        }

        /// <summary>
        /// Code, that decodes message data.
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
			base.DecodeMessage(frame, cursor, context);
            // Message data decoding
            ReturnBlock = (DataBitConverter.ToByteLittleEndian((byte[]) frame.Data, cursor));

			TimeOffset = (DataBitConverter.ToByteLittleEndian((byte[]) frame.Data, cursor));

		    ScanNumber = (DataBitConverter.ToUInt16LittleEndian((byte[]) frame.Data, cursor));

			if ( ScanNumber > 254 )
			{
				context.AddRangeFaultWarning(string.Format("Invalid {0}","Pctel_ScanNumber"), ScanNumber,"Expected<=254",cursor.BitPosition-16,cursor.BitPosition-1);
			}

			CompressionRate = (DataBitConverter.ToUInt16LittleEndian((byte[]) frame.Data, cursor));

			BandToUse = (PctelBandCodes) (int) DataBitConverter.ToUInt32LittleEndian((byte[]) frame.Data, cursor, 16);
			ProtocolToScan = (DataBitConverter.ToUInt16LittleEndian((byte[]) frame.Data, cursor));
			DataMode = (DataBitConverter.ToUInt16LittleEndian((byte[]) frame.Data, cursor));
			Channel = (DataBitConverter.ToUInt16LittleEndian((byte[]) frame.Data, cursor));
			ChannelStyle = (DataBitConverter.ToByteLittleEndian((byte[]) frame.Data, cursor));
			CorrelationTaps = (DataBitConverter.ToByteLittleEndian((byte[]) frame.Data, cursor));

			cursor.Move(32);
			cursor.Move(16);
			cursor.Move(16);
		}
    }
}
