/*
 * Decodes a TD-SCDMA request for all drive-test messages. After the base has read its part,
 * DecodeMessage reads a switch value and a 16-bit flag into DtSwitch and usFlag, both from the
 * shared cursor.
 */
using System;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;


namespace NORRIRA.Decoder.Messages.HiSilicon
{
	[Serializable]
	[Message(MessageIdentity.HiSiliconUeTdsRptAllRequest)]
	[DisplayName("TDS DT All Messages Request")]
	[ParentMessage(1888485529, typeof(HiSiliconCommandRequestMessage))]
	[MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;TD-SCDMA Messages")]
	[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class HiSiliconUeTdsRptAllRequest : HiSiliconCommandRequestMessage 
	{
		/// <summary>
		/// These two fields hold their defaults until DecodeMessage sets them.
		/// </summary>
		private DtSwitch _dtSwitch;
		private ushort _usFlag;

		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconUeTdsRptAllRequest));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new HiSiliconUeTdsRptAllRequest(identity, data);
		}

		protected HiSiliconUeTdsRptAllRequest(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}

		public DtSwitch DtSwitch
		{
			get
			{
				return _dtSwitch;
			}
			internal set
			{
				_dtSwitch = value;
			}
		}
		  
		public UInt16 usFlag
		{
			get
			{
				return _usFlag;
			}
			internal set
			{
				_usFlag = value;
			}
		}
		/// <summary>
		/// The switch is read with a width argument of 16 and cast through int to DtSwitch, which
		/// accepts values that have no named member. The flag is read little-endian, so the bytes
		/// 0x34 then 0x12 give usFlag 0x1234. Unlike the CQI request, this method does not call
		/// cursor.Move between or after the reads.
		/// </summary>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			int u = (int)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
			DtSwitch = (DtSwitch)u;
			usFlag = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
		}
	}
}
