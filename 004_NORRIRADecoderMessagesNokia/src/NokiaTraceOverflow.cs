/*
 * Decodes a trace-overflow message under NokiaLegacyTraceMessage. After the parent's fields, its
 * body is one 32-bit big-endian count stored in numberOfTracesLost.
 */
using System;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Nokia
{
	[Serializable]
	[ParentMessage(2097153, typeof (NokiaLegacyTraceMessage)), Message(MessageIdentity.NOKIA_TRACE_OVERFLOW), System.ComponentModel.DisplayName("Trace Overflow"), System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class NokiaTraceOverflow : NokiaLegacyTraceMessage
	{
		/// <summary>
		/// Holds the 32-bit count as read, and stays 0 if DecodeMessage is never called.
		/// </summary>
		private uint m_numberOfTracesLost;

		protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
		{
			// Ignores cursor and context and leaves creation to
			// DecodedMessage.InternalCreateMessage with this type.
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(NORRIRA.Decoder.Messages.Nokia.NokiaTraceOverflow));
		}

		protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
		{
			return new NokiaTraceOverflow(identity, data);
		}

		protected NokiaTraceOverflow(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
		{
		}

		public uint numberOfTracesLost
		{
			get
			{
				return m_numberOfTracesLost;
			}

			internal set
			{
				m_numberOfTracesLost = value;
			}
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// The parent's decode runs first, so the count is read from where the parent's fields
			// end. This method consumes no bits beyond the 32 read here.
			base.DecodeMessage(frame, cursor, context);
			numberOfTracesLost = NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
		}
	}
}
