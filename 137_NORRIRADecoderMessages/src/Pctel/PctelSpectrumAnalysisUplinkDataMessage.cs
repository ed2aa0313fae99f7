using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;
using System.ComponentModel;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Pctel
{
	/// <summary>
	/// Spectrum Analysis UL Data Message
	///	<para>This message is part of the <see cref="PctelMessage"/> hierarchy.</para>
	/// </summary>
	[Serializable]
	[ParentMessage(new ushort[] { 0x1203, 0x0001 }, typeof(NORRIRA.Decoder.Messages.Pctel.PctelMessage))]
	[Message(MessageIdentity.RF_MODES_WCDMA_SPECTRUM_ANALYSIS_UL_DATA_NEW)]
	[DisplayName("Spectrum Analysis UL Data Message")]
	[MessagePath(@"Mode Reports;PCTEL;WCDMA")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class PctelSpectrumAnalysisUplinkDataMessage : NORRIRA.Decoder.Messages.Pctel.PctelMessage
	{
		/// <summary>
		/// Message identification method that is called by the decode engine identifying
		/// a new type of message in the mobiles output data stream.
		/// </summary>
		/// <param name="manager">Reference to message hierarchy manager in decoding session.</param>
		/// <param name="cursor">Cursor pointing to start of message body content of describe message.</param>
		/// <param name="data">Reference to data frame being decoded.</param>
		/// <param name="context">Context for identification.</param>
		protected static new NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{

			return DecodedMessage.InternalCreateMessage(manager, data, typeof(PctelSpectrumAnalysisUplinkDataMessage));
		}

		/// <summary>
		/// Method creating a message instance of this class. This method is called
		/// when either an explicit Add method for this message type is called or from 
		/// the object registry when this message instance is about to be decoded.
		/// </summary>
		/// <param name="identity">Message identity of the message instance to create.</param>
		/// <param name="data">A data frame wrapped as a data property of message. Should store all 
		/// 'raw' content when decoding the message. </param>
		protected static new NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new PctelSpectrumAnalysisUplinkDataMessage(identity, data);
		}

		/// <summary>
		/// Constructor initializing the base class and sets up the message.
		/// </summary>
		/// <param name="identity">Message identity object.</param>
		///<param name="data">A data frame wrapped as a data property of message. Should store all 
		/// 'raw' content when decoding the message. </param>
		protected PctelSpectrumAnalysisUplinkDataMessage(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}

		ushort status;
		/// <summary>
		/// Status Wait
		/// </summary>
		public ushort Status
		{
			get { return status; }
			internal set {   status = value; }
		}

		TagCORRECT optionalCorrect;
		/// <summary>
		/// Optional Status Repsonse Detail Return
		/// </summary>
		public TagCORRECT OptionalCORRECT
		{
			get { return optionalCorrect; }
			internal set {   optionalCorrect = value; }
		}

		/// <summary>
		/// Method decoding data according to message specification.
		/// </summary>
		/// <param name="frame">Data frame being decoded.</param>
		/// <param name="cursor">Cursor pointing to data in data frame that should be decoded.</param>
		/// <param name="context">A DecoderContext.</param>
		/// <remarks>
		/// <para>This abstract method is called by the EventLog decoder framework
		/// to parse binary data in the message. The implementor should read from 
		/// the  Frame and advance the Cursor.</para>
		/// </remarks>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			// Call base class method.
			base.DecodeMessage(frame,cursor,context);

			// Decoding variables from frame 
			Status = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

			if (Status == 0 ||
				Status > 127 && Status < 256
				)	
			{
			   TagCORRECT tcorrect = new TagCORRECT();
			   tcorrect.Decode(frame,cursor,context);
			   OptionalCORRECT = tcorrect;
			}
		}

		/// <summary>
		/// Data structure defining sub-structure TagCORRECT
		/// </summary>
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagCORRECT
		{
			byte loopCount;
			public byte LoopCount
			{
				get { return loopCount; }
				internal set {   loopCount = value; }
			}

			byte reserved1;
			public byte Reserved1
			{
				get { return reserved1; }
				internal set {   reserved1 = value; }
			}

			ushort scanNumber;
			public ushort ScanNumber
			{
				get { return scanNumber; }
				internal set {   scanNumber = value; }
			}

			PctelBandCodes bandUsed;
			public PctelBandCodes BandUsed
			{
				get { return bandUsed; }
				internal set {   bandUsed = value; }
			}

			ushort reserved2;
			public ushort Reserved2
			{
				get { return reserved2; }
				internal set {   reserved2 = value; }
			}

			ushort dataMode;
			public ushort DataMode
			{
				get { return dataMode; }
				internal set {   dataMode = value; }
			}

			ulong reserved3;
			public ulong Reserved3
			{
				get { return reserved3; }
				internal set {   reserved3 = value; }
			}

			ushort reserved4;
			public ushort Reserved4
			{
				get { return reserved4; }
				internal set {   reserved4 = value; }
			}

			uint startFrequency;
			public uint StartFrequency
			{
				get { return startFrequency; }
				internal set {   startFrequency = value; }
			}

			uint resolutionBw;
			public uint ResolutionBw
			{
				get { return resolutionBw; }
				internal set {   resolutionBw = value; }
			}

			byte numberOfSweepsToAverage;
			public byte NumberOfSweepsToAverage
			{
				get { return numberOfSweepsToAverage; }
				internal set {   numberOfSweepsToAverage = value; }
			}

			byte sweepType;
			public byte SweepType
			{
				get { return sweepType; }
				internal set {   sweepType = value; }
			}

			uint reserved5;
			public uint Reserved5
			{
				get { return reserved5; }
				internal set {   reserved5 = value; }
			}

			ushort nofDataBlocksReturned;
			public ushort NofDataBlocksReturned
			{
				get { return nofDataBlocksReturned; }
				internal set {   nofDataBlocksReturned = value; }
			}

			ushort dataBlockLength;
			public ushort DataBlockLength
			{
				get { return dataBlockLength; }
				internal set {   dataBlockLength = value; }
			}

			ReadOnlyCollection<short> optionalScanDataRssiX100;
			/// <summary>
			/// Octets: 2560
			/// </summary>
			public ReadOnlyCollection<short> OptionalScanDataRssi_x100
			{
				get { return optionalScanDataRssiX100; }
				internal set {   optionalScanDataRssiX100 = value; }
			}

			/// <summary>
			/// Decoder method for TagCORRECT structure.
			/// </summary>
			/// <param name="frame"><see cref="DataFrame"/> source reference.</param>
			/// <param name="cursor"><see cref="Cursor"/> source reference indicating bit position.</param>
			/// <param name="context">A DecoderContext.</param>
			/// <remarks>
			/// <para>The cursor should read all bits it needs to decode its information
			/// and the Cursor should be advanced all bits it consumed after reading.
			/// Bits unsed in last byte should be discarded and the Cursors position should
			/// point to the next byte unless the TagCORRECT is an optional TagCORRECT that is not used
			/// in the specific frame. In that case the method should return with the
			/// cursor in its original position.
			/// </para>
			/// </remarks>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				LoopCount = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
				
				Reserved1 = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
				if (Reserved1 > 0x00) {
				   context.AddRangeFaultWarning("Value is reserved for future use", Reserved1, "When decoding field: Reserved1", cursor.BitPosition - 8, cursor.BitPosition - 1);
				}
				ScanNumber = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				BandUsed = (PctelBandCodes) DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
				Reserved2 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				if (Reserved2 > 0x00) {
				   context.AddRangeFaultWarning("Value is reserved for future use", Reserved2, "When decoding field: Reserved2", cursor.BitPosition - 16, cursor.BitPosition - 1);
				}
				DataMode = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				Reserved3 = DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);
				if (Reserved3 > 0x00) {
				   context.AddRangeFaultWarning("Value is reserved for future use", Reserved3, "When decoding field: Reserved3", cursor.BitPosition - 64, cursor.BitPosition - 1);
				}
				Reserved4 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				if (Reserved4 > 0x00) {
				   context.AddRangeFaultWarning("Value is reserved for future use", Reserved4, "When decoding field: Reserved4", cursor.BitPosition - 16, cursor.BitPosition - 1);
				}
				StartFrequency = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
				ResolutionBw = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
				NumberOfSweepsToAverage = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
				SweepType = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
				Reserved5 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
				if (Reserved5 > 0x00) {
				   context.AddRangeFaultWarning("Value is reserved for future use", Reserved5, "When decoding field: Reserved5", cursor.BitPosition - 32, cursor.BitPosition - 1);
				}
				NofDataBlocksReturned = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				if (NofDataBlocksReturned > 0x0A00) {
				   context.AddRangeFaultWarning("Value larger than %2559", NofDataBlocksReturned, "When decoding field: NofDataBlocksReturned", cursor.BitPosition - 16, cursor.BitPosition - 1);
				}
				DataBlockLength = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				if ((DataMode & 0x01) != 0 && DataBlockLength <= 2) {
				   List<short> tvalues = new List<Int16> (NofDataBlocksReturned > 0xA00 ? 0xA00 : NofDataBlocksReturned);
				   for (int ii = 0; ii < NofDataBlocksReturned && ii < 0xA00; ii++) { // Limit to 2560.
				      tvalues.Add(DataBitConverter.ToInt16LittleEndian(frame.Data, cursor));
				   }
				   OptionalScanDataRssi_x100 = new ReadOnlyCollection<short>(tvalues);
				} // End if
			} // End TagCORRECT method
		} // End TagCORRECT class definition
	} // End PctelSpectrumAnalysisUplinkDataMessage class definition
} // End namespace
