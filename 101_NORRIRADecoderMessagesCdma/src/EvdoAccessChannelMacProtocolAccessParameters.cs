namespace NORRIRA.Decoder.Messages.Cdma
{
	#region Using Directives

	using System;
	using System.CodeDom.Compiler;
	using System.Collections.ObjectModel;
	using System.ComponentModel;

	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
	using NORRIRA.IdentityRepository;
	using System.Collections.Generic;

	using Messages = NORRIRA.Decoder.Messages.Cdma;

	#endregion

	/// <summary>
	/// This class represents an EvdoAccessChannelMacProtocolAccessParameters message
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	[ParentMessage(new byte[] { 2, 1 },typeof(EvdoSignalingMessage))]
	[Message(MessageIdentity.AccessProtocolAccessParameters),
	MessagePath("Layer 3 Messages;CDMA;1xEV-DO;Access Channel MAC"),
	DisplayName("Access Parameters Message")]
	public class EvdoAccessChannelMacProtocolAccessParameters : EvdoSignalingMessage
	{
		private ReadOnlyCollection<byte> m_aPersistenceArray;

		#region Private Members

		private byte AccessCycleDurationValue;
		private ushort AccessSignatureValue;
		private byte OpenLoopAdjustValue;
		private sbyte ProbeInitialAdjustValue;
		private byte ProbeNumStepValue;
		private byte PowerStepValue;
		private byte PreambleLengthValue;
		private byte CapsuleLengthMaxValue;
		private byte ReservedValue;
		#endregion

		#region Identification

		// This method is called internally to identify an EvdoAccessChannelMacProtocolAccessParameters message.
		/// <summary>
		/// Identifies the EvdoAccessChannelMacProtocolAccessParameters message
		/// </summary>
		/// <param name="manager">The hierarchy manager responsible for identifying messages</param>
		/// <param name="cursor">Cursor to the location of the data inside the data frame</param>
		/// <param name="data">The data frame</param>
		/// <param name="context">Context containing supporting information used for decoding</param>
		/// <returns>An instance of an EvdoAccessChannelMacProtocolAccessParameters message if the message is identified, null otherwise.</returns>
		protected static new NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(EvdoAccessChannelMacProtocolAccessParameters));
		}

		// This method is used to create an instance of the correct derived type of message.
		/// <summary>
		/// Creates an instance of the message EvdoAccessChannelMacProtocolAccessParameters
		/// </summary>
		/// <param name="identity">Message identity</param>
		/// <param name="data">The data frame</param>
		/// <returns>An instance of an EvdoAccessChannelMacProtocolAccessParameters object.</returns>
		protected static new NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data) { return new EvdoAccessChannelMacProtocolAccessParameters(identity, data); }

		// This is the constructor for the EvdoAccessChannelMacProtocolAccessParameters message.
		/// <summary>
		/// Constructor for the EvdoAccessChannelMacProtocolAccessParameters message.
		/// Create an instance of the EvdoAccessChannelMacProtocolAccessParameters message.
		/// </summary>
		/// <param name="identity">EvdoAccessChannelMacProtocolAccessParameters identity</param>
		/// <param name="data">The data frame</param>
		protected EvdoAccessChannelMacProtocolAccessParameters(MessageIdentity identity, Frame data) : base(identity, data) { }

		#endregion

		#region Public Members
		// This property is the accessor that exposes the internal message member value AccessCycleDuration
		/// <summary>The decoded message member value AccessCycleDuration.</summary>
		public byte AccessCycleDuration
		{
			get { return AccessCycleDurationValue; }
		   internal set { AccessCycleDurationValue = value; }
		}

		// This property is the accessor that exposes the internal message member value AccessSignature
		/// <summary>The decoded message member value AccessSignature.</summary>
		public ushort AccessSignature
		{
			get { return AccessSignatureValue; }
		   internal set { AccessSignatureValue = value; }
		}
		// This property is the accessor that exposes the internal message member value OpenLoopAdjust
		/// <summary>The decoded message member value OpenLoopAdjust.</summary>
		public byte OpenLoopAdjust
		{
			get { return OpenLoopAdjustValue; }
		   internal set { OpenLoopAdjustValue = value; }
		}
		// This property is the accessor that exposes the internal message member value ProbeInitialAdjust
		/// <summary>The decoded message member value ProbeInitialAdjust.</summary>
		public sbyte ProbeInitialAdjust
		{
			get { return ProbeInitialAdjustValue; }
		   internal set { ProbeInitialAdjustValue = value; }
		}
		// This property is the accessor that exposes the internal message member value ProbeNumStep
		/// <summary>The decoded message member value ProbeNumStep.</summary>
		public byte ProbeNumStep
		{
			get { return ProbeNumStepValue; }
		   internal set { ProbeNumStepValue = value; }
		}
		// This property is the accessor that exposes the internal message member value PowerStep
		/// <summary>The decoded message member value PowerStep.</summary>
		public byte PowerStep
		{
			get { return PowerStepValue; }
		   internal set { PowerStepValue = value; }
		}
		// This property is the accessor that exposes the internal message member value PreambleLength
		/// <summary>The decoded message member value PreambleLength.</summary>
		public byte PreambleLength
		{
			get { return PreambleLengthValue; }
		   internal set { PreambleLengthValue = value; }
		}
		// This property is the accessor that exposes the internal message member value CapsuleLengthMax
		/// <summary>The decoded message member value CapsuleLengthMax.</summary>
		public byte CapsuleLengthMax
		{
			get { return CapsuleLengthMaxValue; }
		   internal set { CapsuleLengthMaxValue = value; }
		}
		/// <summary>The decoded message member value APersistenceArray.</summary>
		public ReadOnlyCollection<byte> APersistenceArray
		{
			get
			{
				if (m_aPersistenceArray == null)
				{
				   m_aPersistenceArray = new ReadOnlyCollection<byte>(new List<byte>());
				}
				return m_aPersistenceArray;
			}
			internal set
			{
				m_aPersistenceArray = value;
			}
		}

		// This property is the accessor that exposes the internal message member value Reserved
		/// <summary>The decoded message member value Reserved.</summary>
		public byte Reserved
		{
			get { return ReservedValue; }
		   internal set { ReservedValue = value; }
		}
		#endregion
		#region Protocol Info
		// This property returns the message's protocol
		/// <summary>Gets the protocol of the message.</summary>
		public override Layer3Protocol Protocol { get { return Layer3Protocol.EvdoAccessChannelMac; } }
		#endregion
		#region Decoding / Encoding
		// Populates an inherited message (one defined by a derived message).
		// This is called internally when a derived message type is being decoded.
		/// <summary>Decodes a EvdoAccessChannelMacProtocolAccessParameters message.</summary>
		/// <param name="frame">A byte frame containing the encoded bytes</param>
		/// <param name="cursor">A cursor pointing to the next message to decode (in the byte frame)</param>
		/// <param name="context">Context containing supporting information used for decoding</param>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// Let the base class(es) decode member of the parent message
			base.DecodeMessage(frame, cursor, context);

			// Decode EvdoAccessChannelMacProtocolAccessParameters
   
			// Access Cycle Duration
			AccessCycleDuration = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

			// Access Signature
			AccessSignature = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);

			// Open Loop Adjust
			OpenLoopAdjust = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

			// Probe Initial Adjust
			ProbeInitialAdjust = (sbyte)DataBitConverter.ToInt32BigEndian(frame.Data, cursor, 5);

			// Probe Num Step
			ProbeNumStep = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
			if (ProbeNumStep < 1 || ProbeNumStep > 15)
			{
				context.AddRangeFaultWarning("Value is out of range", ProbeNumStep, "Range is 1 through 15", cursor.BitPosition - 4, cursor.BitPosition - 1);
			}

			// Power Step
			PowerStep = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);

			// Preamble Length
			PreambleLength = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);

			// Capsule Length Max
			CapsuleLengthMax = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
			if (CapsuleLengthMax < 2 || CapsuleLengthMax > 15)
			{
				context.AddRangeFaultWarning("Value is out of range", CapsuleLengthMax, "Range is 2 through 15", cursor.BitPosition - 4, cursor.BitPosition - 1);
			}

			// A-Persistence Array
			List<byte> aPersistenceArray = new System.Collections.Generic.List<byte>(4);
			for (int i = 0; i < 4; i++)
			{
				aPersistenceArray.Add(((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6)));
			}
			APersistenceArray = new ReadOnlyCollection<byte>(aPersistenceArray);

			// Reserved
			Reserved = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
		}
		#endregion
	}
}
