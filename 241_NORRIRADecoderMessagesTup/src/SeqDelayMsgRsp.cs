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
	/// <Primitive_Name>SEQ_DELAY_MSG_RSP</Primitive_Name>
	/// <Summary>
	/// A message which holds a Response to a SEQ_DELAY_MSG_REQ

	/// </Summary>
	[Serializable]
	[Message((MessageIdentity)41248)]
	[ParentMessageAttribute(new byte[] {0x10, 0x8B}, typeof(global::NORRIRA.Decoder.Messages.Tup.GenericIframe))]
	[DisplayName("SEQ_DELAY_MSG_RSP")]
	[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class SeqDelayMsgRsp : GenericIframe
	{
		#region Variables
		// Null until DecodeMessage runs.
		IeGenericResponseResult f_result=null;
		#endregion

		#region Instantiation Methods
		/// <exclude/>
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			// Creates the message from the type alone. The cursor and the identification context
			// are not used.
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(SeqDelayMsgRsp));
		}

		/// <exclude/>
		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			// Factory for the framework. Fields stay unset until DecodeMessage is called.
			return new SeqDelayMsgRsp(identity, data);
		}

		/// <exclude/>
		protected SeqDelayMsgRsp(MessageIdentity identity, Frame data):base(identity, data)
		{
		}
		#endregion

		#region Accessor Methods
		/// <summary>
		///<Primitive_Name>SEQ_DELAY_MSG_RSP.result</Primitive_Name>
		///<Type>IeGenericResponseResult</Type>
		///</summary>
		public IeGenericResponseResult result
		{
			get
			{
				return f_result;
			}
			internal set
			{
				f_result = value;
			}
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
			// The base fields are read first so the cursor is positioned at the result element.
			base.DecodeMessage(frame, cursor, context);

			{
				// The result element is this message's only field. It decodes itself from the
				// shared cursor, and this method reads nothing after it.
				IeGenericResponseResult o = new IeGenericResponseResult();
				o.Decode(frame, cursor, context);
				result = o;
			}
		}
		#endregion

	}
}
#pragma warning restore 1591
