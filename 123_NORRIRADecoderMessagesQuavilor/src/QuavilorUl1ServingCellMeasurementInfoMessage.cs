using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Quavilor
{
	/// <summary>
	/// This is an auto generated class based on decoded Message.
	/// </summary>
	[Serializable]
	[ParentMessage(new byte[] { 4, 27 }, typeof(QuavilorMessage))]
	[Message((MessageIdentity) 42897)]
	[DisplayName("UL1 Serving Cell Measurement Info Message")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class QuavilorUl1ServingCellMeasurementInfoMessage : QuavilorMessage
	{
		private IeTimestamp _timestamp;

		private ushort _srcCode;

		private short _cpichRscp;

		private short _cpichDeltaRscp;

		private short _cpichEcNo;
        private ushort _drxCycle;

		#region Internal Message Logic

		/// <summary>
		/// The standard message identification method. Should return the Message object corresponding either
		/// to specific message type of a common Message representing some generic data group
		/// </summary>
		/// <param name="manager">The HierarchyManager instance.</param>
		/// <param name="cursor">The cursor which should be positioned at the beginning of message data.</param>
		/// <param name="data">The original data frame.</param>
		/// <param name="context">An object used for exchange the data between "Identify message" and "Create message" processes.</param>
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return InternalCreateMessage(manager, data, typeof (QuavilorUl1ServingCellMeasurementInfoMessage));
		}

		/// <summary>
		/// The standard factory method for creating a Message instance
		/// </summary>
		/// <param name="identity">The message identityRepository.</param>
		/// <param name="data">The original data frame.</param>
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new QuavilorUl1ServingCellMeasurementInfoMessage(identity, data);
		}
		/// <summary>
		/// The standard Message class constructor.
		/// </summary>
		/// <param name="identity">The message identityRepository.</param>
		/// <param name="data">The original data frame.</param>
		protected QuavilorUl1ServingCellMeasurementInfoMessage(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}
		#endregion

		///<summary>
		///Gets or sets the Timestamp of this message
		///</summary>
		///<value>The Timestamp.</value>
		public IeTimestamp Timestamp
		{
			get
			{
				return _timestamp;
			}
			internal set
			{
				_timestamp = value;
			}
		}
		///<summary>
		///Gets or sets the SrcCode of this message
		///</summary>
		///<value>The SrcCode.</value>
		public ushort SrcCode
		{
			get
			{
				return _srcCode;
			}
			internal set
			{
				_srcCode = value;
			}
		}
		///<summary>
		///Gets or sets the CpichRscp of this message
		///</summary>
		///<value>The CpichRscp.</value>
		public short CpichRscp
		{
			get
			{
				return _cpichRscp;
			}
			internal set
			{
				_cpichRscp = value;
			}
		}
		///<summary>
		///Gets or sets the CpichDeltaRscp of this message
		///</summary>
		///<value>The CpichDeltaRscp.</value>
		public short CpichDeltaRscp
		{
			get
			{
				return _cpichDeltaRscp;
			}
			internal set
			{
				_cpichDeltaRscp = value;
			}
		}
		///<summary>
		///Gets or sets the CpichEcNo of this message
		///</summary>
		///<value>The CpichEcNo.</value>
		public short CpichEcNo
		{
			get
			{
				return _cpichEcNo;
			}
			internal set
			{
				_cpichEcNo = value;
			}
		}
		///<summary>
		///Gets or sets the DrxCycle of this message
		///</summary>
		///<value>The DrxCycle.</value>
		public ushort DrxCycle
		{
			get
			{
				return _drxCycle;
			}
			internal set
			{
				_drxCycle = value;
			}
		}
		/// <summary>
		/// Decodes the message contents.
		/// </summary>
		/// <param name="frame">The data frame.</param>
		/// <param name="cursor">The cursor which should in initial position.</param>
		/// <param name="context">The decoder context.</param>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			var timestamp = new IeTimestamp();
			timestamp.Decode(frame, cursor, context);
			Timestamp = timestamp;
			SrcCode = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			CpichRscp = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
			CpichDeltaRscp = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
			CpichEcNo = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
			DrxCycle = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
		}
	}
}
