using System;
using System.Text;
using System.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Cdma
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("User Zone Update")]
	[MessageAttribute((MessageIdentity)25638)]
	[ParentMessage(38, typeof(Layer3FtchMessage))]
	public class FtchUserZoneUpdate : Layer3FtchMessage
	{
		private IeConditionalCdmaLayer2Header_FTCH _layer2Block;
		private ushort _uZID;
		private IeConditionalCrc16Bits _cRC;
		protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(FtchUserZoneUpdate));
		}
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new FtchUserZoneUpdate(identity, data);
		}
		protected FtchUserZoneUpdate(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}
		public IeConditionalCdmaLayer2Header_FTCH layer2Block
		{
			get
			{
				return this._layer2Block;
			}
			internal set
			{
				this._layer2Block = value;
			}
		}
		public ushort UZID
		{
			get
			{
				return this._uZID;
			}
			internal set
			{
				this._uZID = value;
			}
		}
		public IeConditionalCrc16Bits CRC
		{
			get
			{
				return this._cRC;
			}
			internal set
			{
				this._cRC = value;
			}
		}
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			cursor.PushBitLimit(CdmaUtility.CompensateForCdmaLayer2(16, cursor.BitsLeft, context));
			try
			{
			{
			IeConditionalCdmaLayer2Header_FTCH item_layer2Block;
			item_layer2Block = new IeConditionalCdmaLayer2Header_FTCH();
			item_layer2Block.Decode(frame, cursor, context);
					layer2Block = item_layer2Block;
					UZID = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
					}
				
			}
			finally
			{
				cursor.PopBitLimit();
			}
			{
			IeConditionalCrc16Bits item_cRC;
			item_cRC = new IeConditionalCrc16Bits();
			item_cRC.Decode(frame, cursor, context);
			CRC = item_cRC;
			}
			return ;
		}
	}
}
