/*
 * Declares a PESQ message type that decodes nothing of its own beyond what PesqMessage decodes and
 * always reports itself as internal. Its attributes register it under a message identity, a parent
 * PesqMessage entry and the Debug;PESQ path.
 */
using System;
using System.ComponentModel;
using System.Text;
using NORRIRA.Core;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;

namespace NORRIRA.Decoder.Messages.Pesq
{
	[global::System.Serializable]
	[global::System.ComponentModel.DisplayName("All References Stored")]
	[MessageAttribute((MessageIdentity)12599)]
	[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[ParentMessageAttribute(55, typeof(PesqMessage))]
	[MessagePath("Debug;PESQ")]
	public class AllReferencesStored : PesqMessage
	{
		/// <summary>
		/// Reports true for every instance, whatever was decoded.
		/// </summary>
		public override bool Internal
		{
			get
			{
				return true;
			}
		}

		/// <summary>
		/// Builds the message by passing this type to DecodedMessage.InternalCreateMessage rather
		/// than calling the constructor directly.
		/// </summary>
		protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(AllReferencesStored));
		}

		protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new AllReferencesStored(identity, data);
		}

		protected AllReferencesStored(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}

		/// <summary>
		/// Only the base decoding runs, and no extra bytes are read here.
		/// </summary>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
		}
	}
}
