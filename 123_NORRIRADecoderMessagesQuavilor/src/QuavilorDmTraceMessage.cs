/*
 * Decodes a trace message that sits under QuavilorMessage at parent identifier bytes 0x05,0x00.
 * IdentifyMessage and CreateMessage are the static entry points that produce an instance for the
 * framework. DecodeMessage fills the fields from a single shared cursor in a fixed order: first
 * the base fields, then a timestamp, two little-endian 16-bit values, and a string whose length
 * comes from the second of those values.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;




namespace NORRIRA.Decoder.Messages.Quavilor
{
	/// <summary>
	/// [DisplayName("DM Trace Message")]
	/// </summary>
	[Message(MessageIdentity.QuavilorDM_TRACE), ParentMessage(new byte[]{0x05,0x00},typeof(QuavilorMessage)), Serializable(), GeneratedCode("EMPSL", "2.0 (C#.NET)"), DisplayName("DM Trace Message")]
	public class QuavilorDmTraceMessage : QuavilorMessage
	{

		// Hides the parent's identification hook with `new` and returns whatever
		// InternalCreateMessage builds for this type.
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(QuavilorDmTraceMessage));
		}

		// Factory for this type; the constructor is protected, so instances are made here rather
		// than by outside callers.
		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new QuavilorDmTraceMessage(identity, data);
		}

		protected QuavilorDmTraceMessage(MessageIdentity identity, Frame data): base(identity, data)
		{
		}

		/// <summary>
		/// Timestamp
		/// </summary>
		public IeTimestamp timestamp
		{
			get
			{
				return m_timestamp;
			}
			internal set
			{
				m_timestamp = value;
			}
		}

		private IeTimestamp m_timestamp;

		/// <summary>
		/// Message id
		/// </summary>
		public ushort MsgId
		{
			get
			{
				return m_msgId;
			}
			internal set
			{
				m_msgId = value;
			}
		}

		private ushort m_msgId;

		/// <summary>
		/// Length
		/// </summary>
		public ushort Length
		{
			get
			{
				return m_length;
			}
			internal set
			{
				m_length = value;
			}
		}

		private ushort m_length;

		/// <summary>
		/// MSG Format 
		/// </summary>
		public IeAsciiString_8bit TraceLog
		{
			get
			{
				return m_traceLog;
			}
			internal set
			{
				m_traceLog = value;
			}
		}

		private IeAsciiString_8bit m_traceLog;

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// The base decode must run first, because the cursor position it leaves behind is
			// where this message's own fields begin.
			base.DecodeMessage(frame, cursor, context);
			{
				var argelement = new IeTimestamp();
				argelement.Decode(frame, cursor, context);
				timestamp = argelement;
			}
			// Each read takes 16 bits in little-endian order and advances the shared cursor; for
			// example, bytes 0x10 0x00 give 16.
			MsgId = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			Length = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			var argtraceLog = new IeAsciiString_8bit();
			// The Length read just above sets how much of the frame the string uses, so that read
			// must come before this one.
			argtraceLog.Decode(frame, cursor, context, Length);
			TraceLog = argtraceLog;
		}
	}


}
