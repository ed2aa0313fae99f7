using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.Qualcomm
{
	/// <summary><para>PURPOSE
	/// To be able to output an extended debug message and have tools properly handle it </para><para>END_PURPOSE</para></summary>
	[ParentMessage((byte)121, typeof(QualcommDiagnosticsResponseMessage))]
	[Message(MessageIdentity.MSG_LVL_EXTENDED_3)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("Extended Debug Message")]
	[MessagePath("Mode Reports;Qualcomm;Generic")]
	[Serializable()]
	public class QualcommExtendedDebugMessageResponse : QualcommDiagnosticsResponseMessage
	{
		#region Private data

		ReadOnlyCollection<int> m_args;
		byte m_timestampType;
		byte m_numArgs;
		byte m_dropCount;
		IeHexString_8bit m_messageTime;
		ushort m_lineNumber;
		ushort m_subSystemId;
		uint m_subSystemMask;
		IeAsciiString_NullTerminated m_formatString;
		IeAsciiString_NullTerminated m_fileName;
		#endregion

		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommExtendedDebugMessageResponse));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new QualcommExtendedDebugMessageResponse(identity, data);
		}

		protected QualcommExtendedDebugMessageResponse(MessageIdentity identity, Frame data) : 
				base(identity, data)
		{
		}
		#region Public Properties
		/// <summary>Gets the value of the time_type field.</summary>
		public byte TimestampType
		{
			get { return m_timestampType; }
			internal set { m_timestampType = value; }
		}
		/// <summary>Gets the value of the num_args field.</summary>
		public byte NumArgs
		{
			get { return m_numArgs; }
			internal set { m_numArgs = value; }
		}
		/// <summary>Gets the value of the drop_count field.</summary>
		public byte DropCount
		{
			get { return m_dropCount; }
			internal set { m_dropCount = value; }
		}
		/// <summary>Gets the value of the messageTime field.</summary>
		public IeHexString_8bit MessageTime
		{
			get { return m_messageTime; }
			internal set { m_messageTime = value; }
		}
		/// <summary>Gets the value of the lineNumber field.</summary>
		public ushort lineNumber
		{
			get { return m_lineNumber; }
			internal set { m_lineNumber = value; }
		}
		/// <summary>Gets the value of the subSystemId field.</summary>
		public ushort subSystemId
		{
			get { return m_subSystemId; }
			internal set { m_subSystemId = value; }
		}
		/// <summary>Gets the value of the subSystemMask field.</summary>
		public uint subSystemMask
		{
			get { return m_subSystemMask; }
			internal set { m_subSystemMask = value; }
		}
		/// <summary>Gets the value of the args list.</summary>
		public ReadOnlyCollection<int> Args
		{
			get { if (m_args == null) { m_args = new ReadOnlyCollection<int>(new List<int>()); } return m_args; }
			internal set { m_args = value; }
		}
		/// <summary>Gets the value of the formatString field.</summary>
		public IeAsciiString_NullTerminated FormatString
		{
			get { return m_formatString; }
			internal set { m_formatString = value; }
		}
		/// <summary>Gets the value of the fileName field.</summary>
		public IeAsciiString_NullTerminated FileName
		{
			get { return m_fileName; }
			internal set { m_fileName = value; }
		}
		#endregion

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, Framework.DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			TimestampType = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			NumArgs = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			DropCount = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            IeHexString_8bit _messageTime = new IeHexString_8bit();
            _messageTime.Decode(frame, cursor, context, 8);
            MessageTime = _messageTime;
			lineNumber = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			subSystemId = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			subSystemMask = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			{
				List<int> temp = new List<int>(NumArgs <= byte.MaxValue ? NumArgs : byte.MaxValue);
				for (int __counter = 0; (__counter < byte.MaxValue && __counter < NumArgs); __counter++)
				{
					temp.Add(DataBitConverter.ToInt32LittleEndian(frame.Data, cursor));
				}
				 Args = new ReadOnlyCollection<int>(temp);
			}
            IeAsciiString_NullTerminated _formatString = new IeAsciiString_NullTerminated();
            _formatString.Decode(frame, cursor, context);
            FormatString = _formatString;
            IeAsciiString_NullTerminated _fileName = new IeAsciiString_NullTerminated();
            _fileName.Decode(frame, cursor, context);
            FileName = _fileName;
		}
	}
}
