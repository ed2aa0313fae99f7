using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Datang
{
	[Serializable()]
	[System.ComponentModel.DisplayName("Lock Cell Request")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[Message((MessageIdentity)24075)]
	[ParentMessage(12070,typeof(DatangReport))]
	public class DatangLockCellRequestToUe : DatangReport
	{
		private byte _CellLockType;
		private DatangLockCellRequestToUe.TagLockTd _OptionalLockTd;
		private DatangLockCellRequestToUe.TagLockGsm _OptionalLockGsm;
		
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(DatangLockCellRequestToUe));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new DatangLockCellRequestToUe(identity, data);
        }
        
		protected DatangLockCellRequestToUe(MessageIdentity identity, Frame data) :
            base(identity, data)
        {
        }
		
		public byte CellLockType {
			get { return _CellLockType; }
			internal set { _CellLockType = value; }
		}
		
		public DatangLockCellRequestToUe.TagLockTd OptionalLockTd {
			get { return _OptionalLockTd; }
			internal set { _OptionalLockTd = value; }
		}
		
		public DatangLockCellRequestToUe.TagLockGsm OptionalLockGsm {
			get { return _OptionalLockGsm; }
			internal set { _OptionalLockGsm = value; }
		}
		
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			CellLockType = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (CellLockType == 1 || CellLockType == 2)
			{
				TagLockTd OptionalLockTd = new TagLockTd();
				OptionalLockTd.Decode(frame, cursor, context);
				this.OptionalLockTd = OptionalLockTd;
			}
			if (CellLockType == 5 || CellLockType == 6)
			{
				TagLockGsm OptionalLockGsm = new TagLockGsm();
				OptionalLockGsm.Decode(frame, cursor, context);
				this.OptionalLockGsm = OptionalLockGsm;
			}
		}
		
		[Serializable()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public class TagLockTd
		{
			private byte _CellParameterId;
			private IeUarfcn _Uarfcn;
			
			public byte CellParameterId {
				get { return _CellParameterId; }
				internal set { _CellParameterId = value; }
			}
			
			public IeUarfcn Uarfcn {
				get { return _Uarfcn; }
				internal set { _Uarfcn = value; }
			}
			
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				CellParameterId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				IeUarfcn Uarfcn = new IeUarfcn();
				Uarfcn.Decode(frame, cursor, context);
				this.Uarfcn = Uarfcn;
			}
		}
		
		[Serializable()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public class TagLockGsm
		{
			private byte _Bsic;
			private ushort _Arfcn;
			
			public byte Bsic {
				get { return _Bsic; }
				internal set { _Bsic = value; }
			}
			
			public ushort Arfcn {
				get { return _Arfcn; }
				internal set { _Arfcn = value; }
			}
			
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				Bsic = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				Arfcn = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
			}
		}
	}
}
