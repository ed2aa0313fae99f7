using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable()]
	public class IeE_AGCH_Information_r7
	{
		public byte _choice_2 {get; internal set;}
		public IeE_AGCH_ChannelisationCode Optionalfdde_AGCH_ChannelisationCode {get; internal set;}
		public Tagtdd Optionaltdd {get; internal set;}
		
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[Serializable()]
		public class Tagtdd
		{
			public byte _choice_4 {get; internal set;}
			public Tagtdd384 Optionaltdd384 {get; internal set;}
			public Tagtdd768 Optionaltdd768 {get; internal set;}
			public Tagtdd128 Optionaltdd128 {get; internal set;}
			
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			[Serializable()]
			public class Tagtdd384
			{
				public IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd384 {get; internal set;}
				public byte? Optionallong_Term_Grant_Indicator {get; internal set;}
				public byte length_of_TTRI_field {get; internal set;}
				public IeE_AGCH_Set_Config e_AGCH_Set_Config {get; internal set;}
				public IeBler_Target e_AGCH_BLER_Target {get; internal set;}
				public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
				{
					IeAsn1OptionalBitmap _tmp_BitmapOfOptionalFlagstdd384 = new IeAsn1OptionalBitmap();
					_tmp_BitmapOfOptionalFlagstdd384.Decode(frame, cursor, context, 1);
					BitmapOfOptionalFlagstdd384 = _tmp_BitmapOfOptionalFlagstdd384;
					if (BitmapOfOptionalFlagstdd384.BitFlagIsValidAndEnabled(0))
					{
						byte _tmp_long_Term_Grant_Indicator = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
						Optionallong_Term_Grant_Indicator = _tmp_long_Term_Grant_Indicator;
					}
					length_of_TTRI_field = (byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4) + 1);
					IeE_AGCH_Set_Config _tmp_e_AGCH_Set_Config = new IeE_AGCH_Set_Config();
					_tmp_e_AGCH_Set_Config.Decode(frame, cursor, context);
					e_AGCH_Set_Config = _tmp_e_AGCH_Set_Config;
					IeBler_Target _tmp_e_AGCH_BLER_Target = new IeBler_Target();
					_tmp_e_AGCH_BLER_Target.Decode(frame, cursor, context);
					e_AGCH_BLER_Target = _tmp_e_AGCH_BLER_Target;
				}
			}
			
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			[Serializable()]
			public class Tagtdd768
			{
				public IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd768 {get; internal set;}
				public byte? Optionallong_Term_Grant_Indicator {get; internal set;}
				public byte length_of_TTRI_field {get; internal set;}
				public IeE_AGCH_Set_Config_VHCR e_AGCH_Set_Config {get; internal set;}
				public IeBler_Target e_AGCH_BLER_Target {get; internal set;}
				public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
				{
					IeAsn1OptionalBitmap _tmp_BitmapOfOptionalFlagstdd768 = new IeAsn1OptionalBitmap();
					_tmp_BitmapOfOptionalFlagstdd768.Decode(frame, cursor, context, 1);
					BitmapOfOptionalFlagstdd768 = _tmp_BitmapOfOptionalFlagstdd768;
					if (BitmapOfOptionalFlagstdd768.BitFlagIsValidAndEnabled(0))
					{
						byte _tmp_long_Term_Grant_Indicator = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
						Optionallong_Term_Grant_Indicator = _tmp_long_Term_Grant_Indicator;
					}
					length_of_TTRI_field = (byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4) + 1);
					IeE_AGCH_Set_Config_VHCR _tmp_e_AGCH_Set_Config = new IeE_AGCH_Set_Config_VHCR();
					_tmp_e_AGCH_Set_Config.Decode(frame, cursor, context);
					e_AGCH_Set_Config = _tmp_e_AGCH_Set_Config;
					IeBler_Target _tmp_e_AGCH_BLER_Target = new IeBler_Target();
					_tmp_e_AGCH_BLER_Target.Decode(frame, cursor, context);
					e_AGCH_BLER_Target = _tmp_e_AGCH_BLER_Target;
				}
			}
			
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			[Serializable()]
			public class Tagtdd128
			{
				public byte rdi_Indicator {get; internal set;}
				public IeTPC_StepSizeTDD tpc_StepSize {get; internal set;}
				public IeE_AGCH_Set_Config_LCR e_AGCH_Set_Config {get; internal set;}
				public IeBler_Target e_AGCH_BLER_Target {get; internal set;}
				public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
				{
					rdi_Indicator = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
					IeTPC_StepSizeTDD _tmp_tpc_StepSize = new IeTPC_StepSizeTDD();
					_tmp_tpc_StepSize.Decode(frame, cursor, context);
					tpc_StepSize = _tmp_tpc_StepSize;
					IeE_AGCH_Set_Config_LCR _tmp_e_AGCH_Set_Config = new IeE_AGCH_Set_Config_LCR();
					_tmp_e_AGCH_Set_Config.Decode(frame, cursor, context);
					e_AGCH_Set_Config = _tmp_e_AGCH_Set_Config;
					IeBler_Target _tmp_e_AGCH_BLER_Target = new IeBler_Target();
					_tmp_e_AGCH_BLER_Target.Decode(frame, cursor, context);
					e_AGCH_BLER_Target = _tmp_e_AGCH_BLER_Target;
				}
			}
			
			public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
			{
				_choice_4 = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
				switch (_choice_4)
				{
					case (byte)0:
					{
						Tagtdd384 _tmp_tdd384 = new Tagtdd384();
						_tmp_tdd384.Decode(frame, cursor, context);
						Optionaltdd384 = _tmp_tdd384;
						break;
					}
					case (byte)1:
					{
						Tagtdd768 _tmp_tdd768 = new Tagtdd768();
						_tmp_tdd768.Decode(frame, cursor, context);
						Optionaltdd768 = _tmp_tdd768;
						break;
					}
					case (byte)2:
					{
						Tagtdd128 _tmp_tdd128 = new Tagtdd128();
						_tmp_tdd128.Decode(frame, cursor, context);
						Optionaltdd128 = _tmp_tdd128;
						break;
					}
				}
			}
		}
		
		public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			_choice_2 = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			switch (_choice_2)
			{
				case (byte)0:
				{
					IeE_AGCH_ChannelisationCode _tmp_fdde = new IeE_AGCH_ChannelisationCode();
					_tmp_fdde.Decode(frame, cursor, context);
					Optionalfdde_AGCH_ChannelisationCode = _tmp_fdde;
					break;
				}
				case (byte)1:
				{
					Tagtdd _tmp_tdd = new Tagtdd();
					_tmp_tdd.Decode(frame, cursor, context);
					Optionaltdd = _tmp_tdd;
					break;
				}
			}
		}
	}
}
