namespace NORRIRA.Decoder.Messages.Cdma
{
	using System;
	using System.Text;
	using NORRIRA.IdentityRepository;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
	using System.CodeDom.Compiler;
	using System.ComponentModel;

	/// <summary>
	/// DO Xon Request Message Message
	/// </summary>
	#region Attributes

	[Serializable]
	[ParentMessageAttribute(new byte[] { (byte)21, (byte)7 }, typeof(EvdoSignalingMessage))]
	[MessageAttribute(MessageIdentity.EvdoStream1ApplicationXonRequest)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("Xon Request Message")]
	[MessagePathAttribute("Layer 3 Messages;CDMA;1xEV-DO;Stream1")]
	#endregion
	public partial class EvdoStream1ApplicationXonRequest : EvdoSignalingMessage
	{
		protected EvdoStream1ApplicationXonRequest(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame frame)
			: base(identity, frame)
		{
		}

		#region Methods

		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(EvdoStream1ApplicationXonRequest));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new EvdoStream1ApplicationXonRequest(identity, data);
		}
		#endregion
		#region Properties

        public override Layer3Protocol Protocol
        {
            get
            {
                return Layer3Protocol.EvdoStream1;
            } // get
        } // Protocol


		#endregion
		#region Codec

		/// <summary>
		/// Decode this message data at the specified cursor position in a stream
		/// </summary> 
		/// <param name="frame">The data frame where this message will be decoded from</param>
		/// <param name="cursor">The cursor indicating the position in the stream where the data begins</param>		
		/// <param name="context"> An encoder context for storing state between messages and frames.</param>
		#region Decode
		/// <summary>
		/// Decode this message data to the specified cursor position in a stream
		/// </summary>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
		} // DecodeMessage
		#endregion

		#endregion

	}
}
