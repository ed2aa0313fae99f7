using System;
using System.Collections.Generic;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using System.Collections.ObjectModel;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeDL_SecondaryCellInfoFDD
	{
		[Serializable()]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class Tagcontinue_
		{			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
			}
		} // End of Tagcontinue_ class

		[Serializable()]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagnewConfiguration
		{
			private ReadOnlyCollection<IeHS_SCCH_Codes> m__sequence_1;
			public IeAsn1OptionalBitmap BitmapOfOptionalFlagsnewConfiguration { get; internal set; }
			public IeH_RNTI new_H_RNTI { get; internal set; }
			public IeDummyIE Optionaldl_64QAM_Configured { get; internal set; }
			public HS_DSCH_TBSizeTable? Optionalhs_DSCH_TBSizeTable { get; internal set; }
			public IePrimaryCPICH_Info primaryCPICH_Info { get; internal set; }
			public IeSecondaryScramblingCode Optionaldl_ScramblingCode { get; internal set; }
			public byte _sequence_1_size { get; internal set; }
			public ReadOnlyCollection<IeHS_SCCH_Codes> _sequence_1
			{
				get
				{
					if ( m__sequence_1 == null ) {
						m__sequence_1 = new ReadOnlyCollection<IeHS_SCCH_Codes>( new List<IeHS_SCCH_Codes>() );
					}
					return m__sequence_1;
				}
				internal set
				{
					m__sequence_1 = value;
				}
			}
			public IeMeasurementPowerOffset measurementPowerOffset { get; internal set; }
			public IeUARFCN uarfcn_DL { get; internal set; }			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				// Initialize IeAsn1OptionalBitmap first...
				IeAsn1OptionalBitmap asn1Bitmap = new IeAsn1OptionalBitmap();
				asn1Bitmap.Decode(frame, cursor, context, (uint)3);
				BitmapOfOptionalFlagsnewConfiguration = asn1Bitmap;
				// Initialize Ienew_H_RNTI
				IeH_RNTI new_H_RNTILocal = new IeH_RNTI();
				new_H_RNTILocal.Decode(frame, cursor, context);
				new_H_RNTI = new_H_RNTILocal;

				if (BitmapOfOptionalFlagsnewConfiguration.BitFlagIsValidAndEnabled(0))
				{
					// Initialize Optionaldl_64QAM_Configured
					IeDummyIE Optionaldl_64QAM_ConfiguredLocal = new IeDummyIE();
					Optionaldl_64QAM_ConfiguredLocal.Decode(frame, cursor, context);
					Optionaldl_64QAM_Configured = Optionaldl_64QAM_ConfiguredLocal;
				}

				if (BitmapOfOptionalFlagsnewConfiguration.BitFlagIsValidAndEnabled(1))
				{
					int optionalList_1 = 0;
					Optionalhs_DSCH_TBSizeTable = (HS_DSCH_TBSizeTable)optionalList_1;
				}
				// Initialize Ieprimary_CPICH_Info
				IePrimaryCPICH_Info primaryCPICH_InfoLocal = new IePrimaryCPICH_Info();
				primaryCPICH_InfoLocal.Decode(frame, cursor, context);
				primaryCPICH_Info = primaryCPICH_InfoLocal;

				if (BitmapOfOptionalFlagsnewConfiguration.BitFlagIsValidAndEnabled(2))
				{
					// Initialize Optionaldl_ScramblingCode
					IeSecondaryScramblingCode Optionaldl_ScramblingCodeLocal = new IeSecondaryScramblingCode();
					Optionaldl_ScramblingCodeLocal.Decode(frame, cursor, context);
					Optionaldl_ScramblingCode = Optionaldl_ScramblingCodeLocal;
				}
				_sequence_1_size = (byte)(((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2))) + (byte)1);
				int maxLengh_1 = (_sequence_1_size > 4 ? 4:(int) _sequence_1_size) ;
				var localList_1 = new List<IeHS_SCCH_Codes>(maxLengh_1);
				for (int i = 0; i < 4 && i < _sequence_1_size; i++)
				{
					IeHS_SCCH_Codes hs_SCCH_CodesLocal = new IeHS_SCCH_Codes();
					hs_SCCH_CodesLocal.Decode(frame, cursor, context);
					localList_1.Add(hs_SCCH_CodesLocal);
				}
				_sequence_1 = new ReadOnlyCollection<IeHS_SCCH_Codes>(localList_1);
				// Initialize IemeasurementPowerOffset
				IeMeasurementPowerOffset measurementPowerOffsetLocal = new IeMeasurementPowerOffset();
				measurementPowerOffsetLocal.Decode(frame, cursor, context);
				measurementPowerOffset = measurementPowerOffsetLocal;
				// Initialize Ieuarfcn_DL
				IeUARFCN uarfcn_DLLocal = new IeUARFCN();
				uarfcn_DLLocal.Decode(frame, cursor, context);
				uarfcn_DL = uarfcn_DLLocal;
			}
		} // End of TagnewConfiguration class
		public byte _choice_2 { get; internal set; }
		public Tagcontinue_ Optionalcontinue_ { get; internal set; }
		public TagnewConfiguration OptionalnewConfiguration { get; internal set; }		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			_choice_2 = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
			switch(_choice_2)
			{
				case 0:
					// Initialize Optionalcontinue_
					Tagcontinue_ continue_Local = new Tagcontinue_();
					continue_Local.Decode(frame, cursor, context);
					Optionalcontinue_ = continue_Local;
					break;
				case 1:
					// Initialize OptionalnewConfiguration
					TagnewConfiguration newConfigurationLocal = new TagnewConfiguration();
					newConfigurationLocal.Decode(frame, cursor, context);
					OptionalnewConfiguration = newConfigurationLocal;
					break;
			} // End of Optional type switch statement
		}
	} // End of IeDL_SecondaryCellInfoFDD class
} // end of NORRIRA.Decoder.Messages.L3 namespace
