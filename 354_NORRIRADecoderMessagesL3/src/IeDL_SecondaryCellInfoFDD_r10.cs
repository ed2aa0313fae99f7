#pragma warning disable 108
namespace NORRIRA.Decoder.Messages.L3
{
	using System.Text;
	using System;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.Reflection.Emit;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Messages.SharedUtility;
	using System.CodeDom.Compiler;
	
	
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable()]
	public class IeDL_SecondaryCellInfoFDD_r10
	{
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags	{ get; internal set; }
		public byte _choice_2	{ get; internal set; }
		public IeDL_SecondaryCellInfoFDD_r10.Tagcontinue_ Optionalcontinue_	{ get; internal set; }
		public IeDL_SecondaryCellInfoFDD_r10.TagnewConfiguration OptionalnewConfiguration	{ get; internal set; }
		public IeSecondaryCellMIMOparametersFDD_r10 OptionalsecondaryCellMIMOparameters	{ get; internal set; }
		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeAsn1OptionalBitmap elementOfBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
			elementOfBitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
			this.BitmapOfOptionalFlags = elementOfBitmapOfOptionalFlags;
			this._choice_2 = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
			switch( this._choice_2 )
			{
				case 0:
					IeDL_SecondaryCellInfoFDD_r10.Tagcontinue_ elementOfOptionalcontinue_ = new IeDL_SecondaryCellInfoFDD_r10.Tagcontinue_();
					elementOfOptionalcontinue_.Decode(frame, cursor, context);
					this.Optionalcontinue_ = elementOfOptionalcontinue_;
					break;
				case 1:
					IeDL_SecondaryCellInfoFDD_r10.TagnewConfiguration elementOfOptionalnewConfiguration = new IeDL_SecondaryCellInfoFDD_r10.TagnewConfiguration();
					elementOfOptionalnewConfiguration.Decode(frame, cursor, context);
					this.OptionalnewConfiguration = elementOfOptionalnewConfiguration;
					break;
			}
			if( this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0) )
			{
				IeSecondaryCellMIMOparametersFDD_r10 elementOfOptionalsecondaryCellMIMOparameters = new IeSecondaryCellMIMOparametersFDD_r10();
				elementOfOptionalsecondaryCellMIMOparameters.Decode(frame, cursor, context);
				this.OptionalsecondaryCellMIMOparameters = elementOfOptionalsecondaryCellMIMOparameters;
			}
		}
		
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[Serializable()]
		public class Tagcontinue_
		{
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
			}
			
		}
		
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[Serializable()]
		public class TagnewConfiguration
		{
			private ReadOnlyCollection<IeHS_SCCH_Codes> m__sequence_1;
			public IeAsn1OptionalBitmap BitmapOfOptionalFlagsnewConfiguration	{ get; internal set; }
			public IeH_RNTI new_H_RNTI	{ get; internal set; }
			public IeDummyIE Optionaldl_64QAM_Configured	{ get; internal set; }
			public HS_DSCH_TBSizeTable? Optionalhs_DSCH_TBSizeTable	{ get; internal set; }
			public IePrimaryCPICH_Info primaryCPICH_Info	{ get; internal set; }
			public IeSecondaryScramblingCode Optionaldl_ScramblingCode	{ get; internal set; }
			public byte _sequence_1_size	{ get; internal set; }
			public ReadOnlyCollection<IeHS_SCCH_Codes> _sequence_1	{ get { if (m__sequence_1 == null) { m__sequence_1 = new ReadOnlyCollection<IeHS_SCCH_Codes>(new List<IeHS_SCCH_Codes>()); } return m__sequence_1; } internal set { m__sequence_1 = value; } }
			public IeMeasurementPowerOffset measurementPowerOffset	{ get; internal set; }
			public IeUARFCN uarfcn_DL	{ get; internal set; }
			public IeDummyIE OptionaldifferentTxModeFromServingHS_DSCHCell	{ get; internal set; }
			
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				IeAsn1OptionalBitmap elementOfBitmapOfOptionalFlagsnewConfiguration = new IeAsn1OptionalBitmap();
				elementOfBitmapOfOptionalFlagsnewConfiguration.Decode(frame, cursor, context, 4);
				this.BitmapOfOptionalFlagsnewConfiguration = elementOfBitmapOfOptionalFlagsnewConfiguration;
				IeH_RNTI elementOfnew_H_RNTI = new IeH_RNTI();
				elementOfnew_H_RNTI.Decode(frame, cursor, context);
				this.new_H_RNTI = elementOfnew_H_RNTI;
				if( this.BitmapOfOptionalFlagsnewConfiguration.BitFlagIsValidAndEnabled(0) )
				{
					IeDummyIE elementOfOptionaldl_64QAM_Configured = new IeDummyIE();
					elementOfOptionaldl_64QAM_Configured.Decode(frame, cursor, context);
					this.Optionaldl_64QAM_Configured = elementOfOptionaldl_64QAM_Configured;
				}
				if( this.BitmapOfOptionalFlagsnewConfiguration.BitFlagIsValidAndEnabled(1) )
				{
					HS_DSCH_TBSizeTable elementOfOptionalhs_DSCH_TBSizeTable;
					elementOfOptionalhs_DSCH_TBSizeTable = ((HS_DSCH_TBSizeTable)0);
					this.Optionalhs_DSCH_TBSizeTable = elementOfOptionalhs_DSCH_TBSizeTable;
				}
				IePrimaryCPICH_Info elementOfprimaryCPICH_Info = new IePrimaryCPICH_Info();
				elementOfprimaryCPICH_Info.Decode(frame, cursor, context);
				this.primaryCPICH_Info = elementOfprimaryCPICH_Info;
				if( this.BitmapOfOptionalFlagsnewConfiguration.BitFlagIsValidAndEnabled(2) )
				{
					IeSecondaryScramblingCode elementOfOptionaldl_ScramblingCode = new IeSecondaryScramblingCode();
					elementOfOptionaldl_ScramblingCode.Decode(frame, cursor, context);
					this.Optionaldl_ScramblingCode = elementOfOptionaldl_ScramblingCode;
				}
				this._sequence_1_size = ((byte)((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2)) + 1));
				int capacity;
				if( (ulong)(this._sequence_1_size) > 4 )
				{
					capacity = 4;
				}
				else
				{
					capacity = this._sequence_1_size;
				}
				List<IeHS_SCCH_Codes> _sequence_1 = new List<IeHS_SCCH_Codes>(capacity);
				for(int i = 0; i < 4 && i < _sequence_1_size; i++)
				{
					IeHS_SCCH_Codes _sequence_1_element = new IeHS_SCCH_Codes();
					_sequence_1_element.Decode(frame, cursor, context);
					_sequence_1.Add(_sequence_1_element);
				}
				this._sequence_1 = new ReadOnlyCollection<IeHS_SCCH_Codes>(_sequence_1);
				IeMeasurementPowerOffset elementOfmeasurementPowerOffset = new IeMeasurementPowerOffset();
				elementOfmeasurementPowerOffset.Decode(frame, cursor, context);
				this.measurementPowerOffset = elementOfmeasurementPowerOffset;
				IeUARFCN elementOfuarfcn_DL = new IeUARFCN();
				elementOfuarfcn_DL.Decode(frame, cursor, context);
				this.uarfcn_DL = elementOfuarfcn_DL;
				if( this.BitmapOfOptionalFlagsnewConfiguration.BitFlagIsValidAndEnabled(3) )
				{
					IeDummyIE elementOfOptionaldifferentTxModeFromServingHS_DSCHCell = new IeDummyIE();
					elementOfOptionaldifferentTxModeFromServingHS_DSCHCell.Decode(frame, cursor, context);
					this.OptionaldifferentTxModeFromServingHS_DSCHCell = elementOfOptionaldifferentTxModeFromServingHS_DSCHCell;
				}
			}
			
		}
	}
}
