using System;
using System.CodeDom.Compiler;
using System.ComponentModel.Design;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.Internal;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
#pragma warning disable 108   // Disable.

    #region Class

	[Serializable]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeTbItem
	{
		private CrcResultBit CrcResultBit_Qi;
		private byte NewDataIndicator_Qi;
		private byte RedundancyVersion_Qi;
		private byte HarqId_Qi;
		private IeTbItem.TagVersion3Or4or5or6 OptionalVersion3Or4or5or6_Qi;
		private PresentBit DiscardedReTxPresentBit_Qi;
		private byte TbIndex_Qi;
		private RntiType RntiType_Qi;
		private ushort TbSize_Qi;
		private byte McsIndex_Qi;
		private byte NumRbs_Qi;

		#region Properties

		public CrcResultBit CrcResult
		{
			get { return CrcResultBit_Qi; }
			internal set { CrcResultBit_Qi = value; }
		}
		
		public byte NewDataIndicator
		{
			get { return NewDataIndicator_Qi; }
			internal set { NewDataIndicator_Qi = value; }
		}
		
		public byte RedundancyVersion
		{
			get { return RedundancyVersion_Qi; }
			internal set { RedundancyVersion_Qi = value; }
		}
		
		public byte HarqId
		{
			get { return HarqId_Qi; }
			internal set { HarqId_Qi = value; }
		}
		
		public IeTbItem.TagVersion3Or4or5or6 OptionalVersion3Or4or5or6
		{
			get { return OptionalVersion3Or4or5or6_Qi; }
			internal set { OptionalVersion3Or4or5or6_Qi = value; }
		}
		
		public PresentBit DiscardedReTxPresent
		{
			get { return DiscardedReTxPresentBit_Qi; }
			internal set { DiscardedReTxPresentBit_Qi = value; }
		}
		
		public byte TbIndex
		{
			get { return TbIndex_Qi; }
			internal set { TbIndex_Qi = value; }
		}
		
		public RntiType RntiType
		{
			get { return RntiType_Qi; }
			internal set { RntiType_Qi = value; }
		}

		public ushort TbSize
		{
			get { return TbSize_Qi; }
			internal set { TbSize_Qi = value; }
		}
		
		public byte McsIndex
		{
			get { return McsIndex_Qi; }
			internal set { McsIndex_Qi = value; }
		}
		
		public byte NumRbs
		{
			get { return NumRbs_Qi; }
			internal set { NumRbs_Qi = value; }
		}

		#endregion

		#region Methods
		#region Decoding

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte Version)
		{
			Int32 crcResultValue = (int) NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

			this.CrcResult = (CrcResultBit) crcResultValue;

			this.NewDataIndicator = (byte) NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

			this.RedundancyVersion = (byte) NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
			this.HarqId = (byte) NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);

			switch (Version)
			{
				case 3 :
				case 4 :
				case 5 :
				case 6 :
					{
						IeTbItem.TagVersion3Or4or5or6 bodyDataB164;
						bodyDataB164 = new IeTbItem.TagVersion3Or4or5or6();
						bodyDataB164.Decode(frame, cursor, context);
						this.OptionalVersion3Or4or5or6 = bodyDataB164;
					}
					break;
				default :
					cursor.Move(2);
					break;
			}

			Int32 discardedReTxValue = (int) NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

			this.DiscardedReTxPresent = (PresentBit) discardedReTxValue;			

			this.TbIndex = (byte) NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

			Int32 rntiTypeValue = (int) NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);

			this.RntiType = (RntiType) rntiTypeValue;

			uint bodyData;
			bodyData = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);

			Byte[] bodyDataB162 = new	byte[2];
			bodyDataB162[0] = (byte) ((bodyData >> 8) & 0xff);

			Cursor bodyDataBB162 = new ReverseCursor(16, true);
			bodyDataB162[1] = (byte) (bodyData & 0xff);

			this.TbSize = (ushort) NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(bodyDataB162, bodyDataBB162, 14);
			bodyDataBB162.Move(2);

			this.McsIndex = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);

			if (this.McsIndex > 31)
			{
				context.AddRangeFaultWarning("MCS-Index", (Object) this.McsIndex, "Allowed range", cursor.BitPosition - 8, cursor.BitPosition - 1);
			}
			this.NumRbs = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}
		#endregion
		#endregion

		#region Sub classes
		#region IeTbItem.TagVersion3Or4or5or6
		[Serializable]
		[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public class TagVersion3Or4or5or6
		{
			private NoYes NoYesENUM_Qi;

			#region Properties

			public NoYes RecombinedWithPreviousData
			{
				get { return NoYesENUM_Qi; }
				internal set { NoYesENUM_Qi = value; }
			}
			#endregion

			#region Methods

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				cursor.Move(1);
				Int32 recombinedValue = (int) NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

				this.RecombinedWithPreviousData = (NoYes) recombinedValue;
			}
			#endregion
		}
		#endregion
		#endregion
	}
	#endregion
}
