using System;
using System.ComponentModel;
using System.Security.Permissions;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Pritatro
{
    [Serializable()]
	[Message((MessageIdentity)20512)]
	[DisplayName("PDCP PDU Header Report")]
	[ParentMessage(new ushort[]{3, 36 }, typeof(PritatroGeneralFormatMessage))]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public partial class PritatroPdcpHeaderReport : PritatroGeneralFormatMessage
	{
		private byte _NSAPI;
		private byte _pdcpDirection;
		private byte _headerPresent;
		private uint _PDCPHeader;
		private IeStopSyncPattern _stopSyncPattern;
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(PritatroPdcpHeaderReport));
		}
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new PritatroPdcpHeaderReport (identity, data);
		}
		public byte NSAPI
		{
			get
			{
				return _NSAPI;
			}
			internal set
			{
				_NSAPI = value;
			}
		}
		public byte PdcpDirection
		{
			get
			{
				return _pdcpDirection;
			}
			internal set
			{
				_pdcpDirection = value;
			}
		}
		public byte HeaderPresent
		{
			get
			{
				return _headerPresent;
			}
			internal set
			{
				_headerPresent = value;
			}
		}
		public uint PDCPHeader
		{
			get
			{
				return _PDCPHeader;
			}
			internal set
			{
				_PDCPHeader = value;
			}
		}
		public IeStopSyncPattern stopSyncPattern
		{
			get
			{
				return _stopSyncPattern;
			}
			internal set
			{
				_stopSyncPattern = value;
			}
		}
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			NSAPI = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
			if (NSAPI < 5 || NSAPI > 15)
			{
				context.AddRangeFaultWarning("Reserved value for NSAPI: = {0}", NSAPI, "0 - 15", cursor.BitPosition - 4, cursor.BitPosition - 1);
			}
			PdcpDirection = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			if (PdcpDirection > 1)
			{
				context.AddRangeFaultWarning("Reserved bit set for PDCP direction; PdcpDirection = {0}", PdcpDirection, "not set", cursor.BitPosition - 1, cursor.BitPosition - 1);
			}
			HeaderPresent = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			if (HeaderPresent > 1)
			{
				context.AddRangeFaultWarning("Reserved bit set for Header Present; HeaderPresent = {0}", HeaderPresent, "not set", cursor.BitPosition - 1, cursor.BitPosition - 1);
			}
			cursor.Move(2);
			PDCPHeader = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 24);
			IeStopSyncPattern temp = new IeStopSyncPattern();
			temp.Decode(frame, cursor, context);
			stopSyncPattern = temp;
		}
	}
}
