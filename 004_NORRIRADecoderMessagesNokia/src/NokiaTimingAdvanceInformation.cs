/*
 * Decodes a message under NokiaLegacyTraceMessage that adds one byte, TA_Value, after the base
 * fields. Its parent key is given as one integer rather than a byte array. IdentifyMessage ignores
 * the cursor and context and creates the instance by type, and DecodeMessage later fills it from
 * the shared cursor.
 */
using System;
using NORRIRA.Core;
using System.CodeDom.Compiler;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Business;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.Nokia
{
	[Serializable(), NORRIRA.Decoder.Framework.MessageIdentification.Message(MessageIdentity.NokiaTimingAdvanceInformation), NORRIRA.Decoder.Framework.MessageIdentification.ParentMessage(196617, typeof(NokiaLegacyTraceMessage)), System.ComponentModel.DisplayName("Timing Advance Report"), GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class NokiaTimingAdvanceInformation : NokiaLegacyTraceMessage
	{
		private byte m_TA_Value;

		protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, DataModel.Cursor cursor, DataModel.Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(NokiaTimingAdvanceInformation));
		}

		protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, DataModel.Frame data)
		{
			return new NokiaTimingAdvanceInformation(identity, data);
		}

		/// <summary>
		/// Adds no state; the identity and frame go straight to the base constructor.
		/// </summary>
		protected NokiaTimingAdvanceInformation(MessageIdentity identity, DataModel.Frame data) : base(identity, data)
		{
		}

		public byte TA_Value
		{
			get
			{
				return m_TA_Value;
			}
			internal set
			{
				m_TA_Value = value;
			}
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// The base decode runs first, so TA_Value is the byte right after whatever
			// NokiaLegacyTraceMessage consumes.
			base.DecodeMessage(frame, cursor, context);
			// A single byte, so the value lies from 0 to 255, and no further check is made here.
			TA_Value = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}
	}
}
