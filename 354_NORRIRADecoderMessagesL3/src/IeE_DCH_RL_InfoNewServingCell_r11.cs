using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeE_DCH_RL_InfoNewServingCell_r11
	{
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags
		{
			get;
			internal set;
		}

		public IePrimaryCPICH_Info primaryCPICH_Info
		{
			get;
			internal set;
		}

		public IeE_AGCH_Information e_AGCH_Information
		{
			get;
			internal set;
		}

		public IeE_ROCH_Information Optionale_ROCH_Information
		{
			get;
			internal set;
		}

		public IeE_DCH_RL_InfoNewServingCell_r11.TagservingGrant OptionalservingGrant
		{
			get;
			internal set;
		}

		public IeE_DPCCH_DPCCH_PowerOffset Optionale_DPCCH_DPCCH_PowerOffset
		{
			get;
			internal set;
		}

		public IeE_DPDCH_Reference_E_TFCIList_r7 Optionalreference_E_TFCIs
		{
			get;
			internal set;
		}

		public byte? OptionalpowerOffsetForSchedInfo
		{
			get;
			internal set;
		}

		public byte? OptionalthreeIndexStepThreshold
		{
			get;
			internal set;
		}

		public byte? OptionaltwoIndexStepThreshold
		{
			get;
			internal set;
		}

		public IeE_HICH_Information_r11 Optionale_HICH_Information
		{
			get;
			internal set;
		}

		public IeE_DCH_RL_InfoNewServingCell_r11.Tage_RGCH_Info Optionale_RGCH_Info
		{
			get;
			internal set;
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeAsn1OptionalBitmap bitmapOfOptionalFlag = new IeAsn1OptionalBitmap();
			bitmapOfOptionalFlag.Decode(frame, cursor, context, 9);
			this.BitmapOfOptionalFlags = bitmapOfOptionalFlag;
			IePrimaryCPICH_Info primaryCPICHInfo = new IePrimaryCPICH_Info();
			primaryCPICHInfo.Decode(frame, cursor, context);
			this.primaryCPICH_Info = primaryCPICHInfo;
			IeE_AGCH_Information eAGCHInformation = new IeE_AGCH_Information();
			eAGCHInformation.Decode(frame, cursor, context);
			this.e_AGCH_Information = eAGCHInformation;
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				IeE_ROCH_Information eROCHInformation = new IeE_ROCH_Information();
				eROCHInformation.Decode(frame, cursor, context);
				this.Optionale_ROCH_Information = eROCHInformation;
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
			{
				IeE_DCH_RL_InfoNewServingCell_r11.TagservingGrant tagservingGrant = new IeE_DCH_RL_InfoNewServingCell_r11.TagservingGrant();
				tagservingGrant.Decode(frame, cursor, context);
				this.OptionalservingGrant = tagservingGrant;
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
			{
				IeE_DPCCH_DPCCH_PowerOffset eDPCCHDPCCHPowerOffset = new IeE_DPCCH_DPCCH_PowerOffset();
				eDPCCHDPCCHPowerOffset.Decode(frame, cursor, context);
				this.Optionale_DPCCH_DPCCH_PowerOffset = eDPCCHDPCCHPowerOffset;
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
			{
				IeE_DPDCH_Reference_E_TFCIList_r7 eDPDCHReferenceETFCIListR7 = new IeE_DPDCH_Reference_E_TFCIList_r7();
				eDPDCHReferenceETFCIListR7.Decode(frame, cursor, context);
				this.Optionalreference_E_TFCIs = eDPDCHReferenceETFCIListR7;
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
			{
				this.OptionalpowerOffsetForSchedInfo = new byte?((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3));
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5))
			{
				this.OptionalthreeIndexStepThreshold = new byte?((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6));
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(6))
			{
				this.OptionaltwoIndexStepThreshold = new byte?((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6));
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(7))
			{
				IeE_HICH_Information_r11 eHICHInformationR11 = new IeE_HICH_Information_r11();
				eHICHInformationR11.Decode(frame, cursor, context);
				this.Optionale_HICH_Information = eHICHInformationR11;
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(8))
			{
				IeE_DCH_RL_InfoNewServingCell_r11.Tage_RGCH_Info tageRGCHInfo = new IeE_DCH_RL_InfoNewServingCell_r11.Tage_RGCH_Info();
				tageRGCHInfo.Decode(frame, cursor, context);
				this.Optionale_RGCH_Info = tageRGCHInfo;
			}
		}

		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagservingGrant
		{
			public IeAsn1OptionalBitmap BitmapOfOptionalFlagsservingGrant
			{
				get;
				internal set;
			}

			public byte? Optionalvalue
			{
				get;
				internal set;
			}

			public byte primary_Secondary_GrantSelector
			{
				get;
				internal set;
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				IeAsn1OptionalBitmap bitmapOfOptionalFlagsservingGrant = new IeAsn1OptionalBitmap();
				bitmapOfOptionalFlagsservingGrant.Decode(frame, cursor, context, 1);
				this.BitmapOfOptionalFlagsservingGrant = bitmapOfOptionalFlagsservingGrant;
				if (this.BitmapOfOptionalFlagsservingGrant.BitFlagIsValidAndEnabled(0))
				{
					this.Optionalvalue = new byte?((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6));
				}
				this.primary_Secondary_GrantSelector = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			}
		}

		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class Tage_RGCH_Info
		{
			public byte _choice_2
			{
				get;
				internal set;
			}

			public IeE_RGCH_Information Optionale_RGCH_Information
			{
				get;
				internal set;
			}

			public IeE_DCH_RL_InfoNewServingCell_r11.Tage_RGCH_Info.TagreleaseIndicator OptionalreleaseIndicator
			{
				get;
				internal set;
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				this._choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				switch (this._choice_2)
				{
				case 0:
				{
					IeE_RGCH_Information eRGCHInformation = new IeE_RGCH_Information();
					eRGCHInformation.Decode(frame, cursor, context);
					this.Optionale_RGCH_Information = eRGCHInformation;
					break;
				}
				case 1:
				{
					IeE_DCH_RL_InfoNewServingCell_r11.Tage_RGCH_Info.TagreleaseIndicator tagreleaseIndicator = new IeE_DCH_RL_InfoNewServingCell_r11.Tage_RGCH_Info.TagreleaseIndicator();
					tagreleaseIndicator.Decode(frame, cursor, context);
					this.OptionalreleaseIndicator = tagreleaseIndicator;
					break;
				}
				default:
				{
					return;
				}
				}
			}

			[Serializable]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class TagreleaseIndicator
			{
				public TagreleaseIndicator()
				{
				}

				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
				}
			}
		}
	}
}
