#pragma warning disable 1591

namespace NORRIRA.Decoder.Messages.Tup
{
	using global::System;
	using global::System.Text;
	using global::System.Reflection;
	using global::System.Collections;
	using global::System.Collections.Generic;
	using global::System.Collections.ObjectModel;
	using global::System.ComponentModel;
	using global::System.Diagnostics;
	using global::System.Diagnostics.CodeAnalysis;
	using global::System.Runtime.Serialization;
	using global::NORRIRA.DataModel;
	using global::NORRIRA.IdentityRepository;
	using global::NORRIRA.Decoder.Framework;
	using global::NORRIRA.Decoder.Framework.MessageIdentification;
	using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
	using global::NORRIRA.Decoder.Messages.L3;

	/// <Primitive_Name>MMI_ANSWER_MODE_GET_REQ</Primitive_Name>
	/// <Summary>
	/// A message which requests the current value of MmiAnswerMode

	/// </Summary>
	[Serializable]
	[Message((MessageIdentity)41274)]
	[ParentMessageAttribute(new byte[] {0x20, 0x6}, typeof(global::NORRIRA.Decoder.Messages.Tup.GenericIframe))]
	[DisplayName("MMI_ANSWER_MODE_GET_REQ")]
	[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class MmiAnswerModeGetReq : GenericIframe
	{
		#region Instantiation Methods
		/// <exclude/>
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			// Creates the message from the type alone. The cursor and the identification context
			// are not used.
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(MmiAnswerModeGetReq));
		}

		/// <exclude/>
		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			// Factory for the framework. This message has no fields of its own to bind.
			return new MmiAnswerModeGetReq(identity, data);
		}

		/// <exclude/>
		protected MmiAnswerModeGetReq(MessageIdentity identity, Frame data):base(identity, data)
		{
		}
		#endregion

		#region Decoding Methods
		/// <exclude/>
		/// <summary>
		/// This method decodes the message from the data supplied in the frame. It is used internally and should not be called from external applications.
		/// </summary>
		/// <param name="frame">The frame containing the data to decode from.</param>
		/// <param name="cursor">The cursor to use whilst reading the data.</param>
		/// <param name="context">The decoding context - not used for this message as there is no further segmentation required.</param>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// The request has no fields beyond the base. Only the base fields are decoded, and the
			// cursor is left just past them.
			base.DecodeMessage(frame, cursor, context);
		}
		#endregion

	}
}
#pragma warning restore 1591
