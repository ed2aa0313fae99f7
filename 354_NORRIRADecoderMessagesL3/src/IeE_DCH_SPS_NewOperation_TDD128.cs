using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
#region Designer
namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeE_DCH_SPS_NewOperation_TDD128
	{
		#region Public Properties
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags{get; internal set;}
		public IeE_HICH_Information_For_SPS_TDD128 e_hich_Info{get; internal set;}
		public IeE_DCH_TxPatternList_TDD128 Optionale_dch_TxPattern{get; internal set;}
		public IeE_DCH_SPS_NewOperation_TDD128.TaginitialSPSInfoForEDCH OptionalinitialSPSInfoForEDCH{get; internal set;}
		#endregion
		#region Public Methods
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeAsn1OptionalBitmap bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
			bitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
			this.BitmapOfOptionalFlags = bitmapOfOptionalFlags;
			IeE_HICH_Information_For_SPS_TDD128 e_hich_Info = new IeE_HICH_Information_For_SPS_TDD128();
			e_hich_Info.Decode(frame, cursor, context);
			this.e_hich_Info = e_hich_Info;
			if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				IeE_DCH_TxPatternList_TDD128 e_dch_TxPattern = new IeE_DCH_TxPatternList_TDD128();
				e_dch_TxPattern.Decode(frame, cursor, context);
				this.Optionale_dch_TxPattern = e_dch_TxPattern;
			}
			if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
			{
				IeE_DCH_SPS_NewOperation_TDD128.TaginitialSPSInfoForEDCH initialSPSInfoForEDCH = new IeE_DCH_SPS_NewOperation_TDD128.TaginitialSPSInfoForEDCH();
				initialSPSInfoForEDCH.Decode(frame, cursor, context);
				this.OptionalinitialSPSInfoForEDCH = initialSPSInfoForEDCH;
			}
		}
		#endregion
		#region Public Classes
		[Serializable()]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TaginitialSPSInfoForEDCH
		{
			#region Private Fields
			private System.Collections.ObjectModel.ReadOnlyCollection<byte> m__BitStringArray_timeslotResourceRelatedInfo;
			#endregion
			#region Public Properties
			public byte n_E_UCCH{get; internal set;}
			public UL_TS_ChannelisationCode codeResourceInfo{get; internal set;}
			public System.Collections.ObjectModel.ReadOnlyCollection<byte> _BitStringArray_timeslotResourceRelatedInfo{
				get
				{
					if(this.m__BitStringArray_timeslotResourceRelatedInfo == null)
					{
						this.m__BitStringArray_timeslotResourceRelatedInfo = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new List<byte>());
					}
					return this.m__BitStringArray_timeslotResourceRelatedInfo;
				}
				internal set
				{
					this.m__BitStringArray_timeslotResourceRelatedInfo = value;
				}
			}
			public byte powerResourceRelatedInfo{get; internal set;}
			public IeActivationTime activationTime{get; internal set;}
			public byte subframeNum{get; internal set;}
			public byte initialTxPatternIndex{get; internal set;}
			#endregion
			#region Public Methods
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				this.n_E_UCCH = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)+1);
				UL_TS_ChannelisationCode codeResourceInfo = (UL_TS_ChannelisationCode)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
				this.codeResourceInfo = (UL_TS_ChannelisationCode)codeResourceInfo;
				List<byte> _BitStringArray_timeslotResourceRelatedInfo = new List<byte>();
				for(int i = 0; i < 5; i++)
				{
					_BitStringArray_timeslotResourceRelatedInfo.Add((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
				}
				this._BitStringArray_timeslotResourceRelatedInfo = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(_BitStringArray_timeslotResourceRelatedInfo);
				this.powerResourceRelatedInfo = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5)+1);
				IeActivationTime activationTime = new IeActivationTime();
				activationTime.Decode(frame, cursor, context);
				this.activationTime = activationTime;
				this.subframeNum = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
				this.initialTxPatternIndex = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2));
			}
			#endregion
		}
		#endregion
	}
}
#endregion
