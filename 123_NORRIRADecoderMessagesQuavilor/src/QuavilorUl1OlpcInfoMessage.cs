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
	[ParentMessage(new byte[] { 4, 20 }, typeof(QuavilorMessage))]
	[Message((MessageIdentity) 42890)]
	[DisplayName("UL1 OLPC Info Message")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class QuavilorUl1OlpcInfoMessage : QuavilorMessage
	{
		private IeTimestamp _timestamp;
		private double _measuredSir;

		private double _targetSir;
        private double _bler;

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
			return InternalCreateMessage(manager, data, typeof (QuavilorUl1OlpcInfoMessage));
		}

		/// <summary>
		/// The standard factory method for creating a Message instance
		/// </summary>
		/// <param name="identity">The message identityRepository.</param>
		/// <param name="data">The original data frame.</param>
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new QuavilorUl1OlpcInfoMessage(identity, data);
		}
		/// <summary>
		/// The standard Message class constructor.
		/// </summary>
		/// <param name="identity">The message identityRepository.</param>
		/// <param name="data">The original data frame.</param>
		protected QuavilorUl1OlpcInfoMessage(MessageIdentity identity, Frame data) : base(identity, data)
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
		///Gets or sets the MeasuredSir of this message
		///</summary>
		///<value>The MeasuredSir.</value>
		public double MeasuredSir
		{
			get
			{
				return _measuredSir;
			}
			internal set
			{
				_measuredSir = value;
			}
		}
		///<summary>
		///Gets or sets the TargetSir of this message
		///</summary>
		///<value>The TargetSir.</value>
		public double TargetSir
		{
			get
			{
				return _targetSir;
			}
			internal set
			{
				_targetSir = value;
			}
		}
		///<summary>
		///Gets or sets the Bler of this message
		///</summary>
		///<value>The Bler.</value>
		public double Bler
		{
			get
			{
				return _bler;
			}
			internal set
			{
				_bler = value;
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

			if(measuredSir == null)
				measuredSir = x => x/10.0;
			MeasuredSir = measuredSir(DataBitConverter.ToInt16LittleEndian(frame.Data, cursor));
			if (targetSir == null)
				targetSir = x => x / 10.0;
			TargetSir = targetSir(DataBitConverter.ToInt16LittleEndian(frame.Data, cursor));
			if (bler == null)
				bler = x => x / 100.0;
			Bler = bler(DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
		}

		private static Func<short, double> measuredSir;

		private static Func<short, double> targetSir;

		private static Func<ushort, double> bler;
	}
}
