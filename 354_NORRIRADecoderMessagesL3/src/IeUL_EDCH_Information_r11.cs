using System.CodeDom.Compiler;
using System;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.DataModel;
namespace NORRIRA.Decoder.Messages.L3
{
	// InformationElement
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeUL_EDCH_Information_r11
	{
		[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		[Serializable()]
		public class Tagfdd 
		{
			// OccurrenceDescriptorBits: 0
			// IsOptionalContainer: True
			// Asn1OptionalBitmap: 6..6
			public IeAsn1OptionalBitmap BitmapOfOptionalFlagsfdd { get; internal set; }
			public IeE_DPCCH_Info_r7 Optionale_DPCCH_Info { get; internal set; } // Optional
			public IeE_DPDCH_Info_r8 Optionale_DPDCH_Info { get; internal set; } // Optional
			public IeUL_MIMO_InfoFDD Optionalul_MIMO_Info { get; internal set; } // Optional
			public IeE_DPDCH_SchedulingTransmConfiguration OptionalschedulingTransmConfiguration { get; internal set; } // Optional
			public IeUL_16QAM_Settings Optionalul_16QAM_Settings { get; internal set; } // Optional
			public IeUL_64QAM_Settings Optionalul_64QAM_Settings { get; internal set; } // Optional
			public void Decode(DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
			{
				var Asn1Octect1OptionalBitmap = new IeAsn1OptionalBitmap();
				Asn1Octect1OptionalBitmap.Decode(frame, cursor, context, 6);
				BitmapOfOptionalFlagsfdd = Asn1Octect1OptionalBitmap;
				if(BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(0))
				{
					IeE_DPCCH_Info_r7 Optionale_DPCCH_InfoTemp = new IeE_DPCCH_Info_r7();
					Optionale_DPCCH_InfoTemp.Decode(frame, cursor, context);
					Optionale_DPCCH_Info = Optionale_DPCCH_InfoTemp;
				}
				if(BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(1))
				{
					IeE_DPDCH_Info_r8 Optionale_DPDCH_InfoTemp = new IeE_DPDCH_Info_r8();
					Optionale_DPDCH_InfoTemp.Decode(frame, cursor, context);
					Optionale_DPDCH_Info = Optionale_DPDCH_InfoTemp;
				}
				if(BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(2))
				{
					IeUL_MIMO_InfoFDD Optionalul_MIMO_InfoTemp = new IeUL_MIMO_InfoFDD();
					Optionalul_MIMO_InfoTemp.Decode(frame, cursor, context);
					Optionalul_MIMO_Info = Optionalul_MIMO_InfoTemp;
				}
				if(BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(3))
				{
					IeE_DPDCH_SchedulingTransmConfiguration OptionalschedulingTransmConfigurationTemp = new IeE_DPDCH_SchedulingTransmConfiguration();
					OptionalschedulingTransmConfigurationTemp.Decode(frame, cursor, context);
					OptionalschedulingTransmConfiguration = OptionalschedulingTransmConfigurationTemp;
				}
				if(BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(4))
				{
					IeUL_16QAM_Settings Optionalul_16QAM_SettingsTemp = new IeUL_16QAM_Settings();
					Optionalul_16QAM_SettingsTemp.Decode(frame, cursor, context);
					Optionalul_16QAM_Settings = Optionalul_16QAM_SettingsTemp;
				}
				if(BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(5))
				{
					IeUL_64QAM_Settings Optionalul_64QAM_SettingsTemp = new IeUL_64QAM_Settings();
					Optionalul_64QAM_SettingsTemp.Decode(frame, cursor, context);
					Optionalul_64QAM_Settings = Optionalul_64QAM_SettingsTemp;
				}
			}
		}
		
		[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		[Serializable()]
		public class Tagtdd 
		{
			// OccurrenceDescriptorBits: 0
			// IsOptionalContainer: True
			// Asn1OptionalBitmap: 3..3
			public IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd { get; internal set; }
			public IeE_RUCCH_Info Optionale_RUCCH_Info { get; internal set; } // Optional
			public IeE_PUCH_Info Optionale_PUCH_Info { get; internal set; } // Optional
			public IeNon_ScheduledTransGrantInfoTDD_r9 Optionalnon_ScheduledTransGrantInfo { get; internal set; } // Optional
			public void Decode(DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
			{
				var Asn1Octect1OptionalBitmap = new IeAsn1OptionalBitmap();
				Asn1Octect1OptionalBitmap.Decode(frame, cursor, context, 3);
				BitmapOfOptionalFlagstdd = Asn1Octect1OptionalBitmap;
				if(BitmapOfOptionalFlagstdd.BitFlagIsValidAndEnabled(0))
				{
					IeE_RUCCH_Info Optionale_RUCCH_InfoTemp = new IeE_RUCCH_Info();
					Optionale_RUCCH_InfoTemp.Decode(frame, cursor, context);
					Optionale_RUCCH_Info = Optionale_RUCCH_InfoTemp;
				}
				if(BitmapOfOptionalFlagstdd.BitFlagIsValidAndEnabled(1))
				{
					IeE_PUCH_Info Optionale_PUCH_InfoTemp = new IeE_PUCH_Info();
					Optionale_PUCH_InfoTemp.Decode(frame, cursor, context);
					Optionale_PUCH_Info = Optionale_PUCH_InfoTemp;
				}
				if(BitmapOfOptionalFlagstdd.BitFlagIsValidAndEnabled(2))
				{
					IeNon_ScheduledTransGrantInfoTDD_r9 Optionalnon_ScheduledTransGrantInfoTemp = new IeNon_ScheduledTransGrantInfoTDD_r9();
					Optionalnon_ScheduledTransGrantInfoTemp.Decode(frame, cursor, context);
					Optionalnon_ScheduledTransGrantInfo = Optionalnon_ScheduledTransGrantInfoTemp;
				}
			}
		}

		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
		public IeDummyIE Optionalmac_es_e_resetIndicator { get; internal set; } // Optional
		public byte _choice_2 { get; internal set; }
		public Tagfdd Optionalfdd { get; internal set; } // Optional
		public Tagtdd Optionaltdd { get; internal set; } // Optional
		public void Decode(DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			var Asn1Octect1OptionalBitmap = new IeAsn1OptionalBitmap();
			Asn1Octect1OptionalBitmap.Decode(frame, cursor, context, 1);
			BitmapOfOptionalFlags = Asn1Octect1OptionalBitmap;
			if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				IeDummyIE Optionalmac_es_e_resetIndicatorTemp = new IeDummyIE();
				Optionalmac_es_e_resetIndicatorTemp.Decode(frame, cursor, context);
				Optionalmac_es_e_resetIndicator = Optionalmac_es_e_resetIndicatorTemp;
			}
			_choice_2 = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
			switch (_choice_2)
			{
				case 0:
					Tagfdd OptionalfddTemp = new Tagfdd();
					OptionalfddTemp.Decode(frame, cursor, context);
					Optionalfdd = OptionalfddTemp;
					break;
				case 1:
					Tagtdd OptionaltddTemp = new Tagtdd();
					OptionaltddTemp.Decode(frame, cursor, context);
					Optionaltdd = OptionaltddTemp;
					break;
				//No default case for unknown choice
			}
		}
	}
}
