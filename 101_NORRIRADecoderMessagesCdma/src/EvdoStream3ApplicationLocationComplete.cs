using System;
using System.Text;
using System.Xml.Serialization;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework;
using NORRIRA.IdentityRepository;
using System.ComponentModel;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.Cdma
{
	/// <summary>
	/// Location Complete Message 
	/// 
	/// 
	/// </summary>
	/// <remarks>
	/// <para>Source: This message is sent by an access network or an access terminal.</para>
	/// <para>Purpose: This is sent by an access network when the request from the access terminal to initiate a geo-location session cannot be satisfied. This is sent by an access terminal when updating its location information cannot be satisfied.</para>
	/// <para>Further description: This message is sent by an access network or an access terminal to complete a geo-location session (see details above).</para>
	/// </remarks>
	[ParentMessage(new byte[]{ 0x17, 0x06}, typeof(EvdoSignalingMessage))]
	[Message((MessageIdentity)MessageIdentity.LocationCompleteMessageStream3ApplicationStream3)]
	[MessagePath("Layer 3 Messages;CDMA;1xEV-DO;Stream3")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	[DisplayName("Location Complete Message")]
	public class EvdoStream3ApplicationLocationComplete : EvdoSignalingMessage
	{
		protected static NORRIRA.DataModel.Message IdentifyMessage( HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data,NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context )
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(EvdoStream3ApplicationLocationComplete));
		}

		/// <summary>
		/// Create this message.
		/// </summary>
		protected static NORRIRA.DataModel.Message CreateMessage( MessageIdentity identity, Frame data )
		{
			return new EvdoStream3ApplicationLocationComplete(identity, data);
		}

		/// <summary>
		/// Message Constructor
		/// </summary>
		protected EvdoStream3ApplicationLocationComplete(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}

		private byte transactionID;

		public byte  TransactionID 
		{
			get
			{
				return transactionID;
			}
			internal set
			{
				transactionID = value;
			}
		}

		/// <summary>
		/// Retrieves the current mesage layer 3 protocol being used.
		/// </summary>
		public override Layer3Protocol Protocol 
		{
			get
			{
				return Layer3Protocol.EvdoStream3;
			}
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor,DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			TransactionID = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}
	}
}
