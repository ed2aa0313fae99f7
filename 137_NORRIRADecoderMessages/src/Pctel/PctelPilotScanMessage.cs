using System;
using System.CodeDom.Compiler;
using System.ComponentModel;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Pctel
{
	/// <summary>
	/// Pilot Scan Message
	///	<para>This message is part of the <see cref="PctelMessage"/> hierarchy.</para>
	/// </summary>
	[Serializable]
	[ParentMessage(new ushort[] { 0x0206, 0x0000 }, typeof(NORRIRA.Decoder.Messages.Pctel.PctelMessage))]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Message(MessageIdentity.RF_MODES_CDMA_PILOT_SCAN_NEW)]
	[DisplayName("Pilot Scan Message")]
	public class PctelPilotScanMessage : NORRIRA.Decoder.Messages.Pctel.PctelMessage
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

			return DecodedMessage.InternalCreateMessage(manager, data, typeof(PctelPilotScanMessage));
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
			return new PctelPilotScanMessage(identity, data);
		}

		/// <summary>
		/// Constructor initializing the base class and sets up the message.
		/// </summary>
		/// <param name="identity">Message identity object.</param>
		///<param name="data">A data frame wrapped as a data property of message. Should store all 
		/// 'raw' content when decoding the message. </param>
		protected PctelPilotScanMessage(MessageIdentity identity, Frame data)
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
		/// Optional Status Return
		/// </summary>
		public TagCORRECT OptionalCORRECT
		{
			get { return optionalCorrect; }
			internal set { optionalCorrect = value; }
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
			ushort scanNumber;
			public ushort ScanNumber
			{
				get { return scanNumber; }
				internal set {   scanNumber = value; }
			}

			ushort numberPilots;
			public ushort NumberPilots
			{
				get { return numberPilots; }
				internal set {   numberPilots = value; }
			}

			ushort numberRemaining;
			public ushort NumberRemaining
			{
				get { return numberRemaining; }
				internal set {   numberRemaining = value; }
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
				ScanNumber = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				NumberPilots = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				NumberRemaining = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			}
		} // End TagCORRECT class definition
	} // End PctelPilotScanMessage class definition
} // End namespace
