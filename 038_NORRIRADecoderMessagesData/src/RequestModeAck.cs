using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.Sip;

namespace NORRIRA.Decoder.Messages.Data
{
    [Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[MessageAttribute(MessageIdentity.RequestModeAck_RequestModeAck)]
	[ParentMessageAttribute(new byte[] { 0x1, 0x0E, }, typeof(H245Message))]
	[DisplayName("Request Mode Ack")]
	public class RequestModeAck : H245Message
	{
		///<summary>Returns the DecodedMessage representation of the data bytes with the MessageIdentity RequestModeAck</summary>
		///<param name="manager">The IHierarchyManager that called this method</param>
		///<param name="cursor">The IDataCursor that grants read access to the data collection</param>
		///<param name="data">The DataFrame object that has been passed to the media decoder from the server</param>
		///<returns>An initialized instance of RequestModeAck</returns>
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(RequestModeAck));
        }
        
        ///<summary>Returns the DecodedMessage representation of the data bytes with the MessageIdentity RequestModeAck</summary>
        ///<param name="identity">The MessageIdentity of the decoded message</param>
        ///<param name="data">The DataFrame that represents the data bytes of this object</param>
        ///<returns>An initialized instance of RequestModeAck</returns>
		protected new static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new RequestModeAck(identity, data);
        }

        protected RequestModeAck(MessageIdentity identity, Frame data) : base(identity, data) { }

		///<summary>Decodes the DataFrame through the base H245Message decoding</summary>
		///<param name="frame">The DataFrame that holds the data bytes of this message</param>
		///<param name="cursor">The Cursor that grants read access to the data collection</param>
		///<param name="context">The DecodingContext that is currently being worked on at the moment</param>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
		}
	}
}
