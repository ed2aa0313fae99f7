using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeUE_Positioning_GANSS_ReferenceTime_r10
	{
		
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; } 
		
		public Nullable<UInt16> OptionalganssDay { get; internal set; } 
		
		public Nullable<Byte> Optionalganss_Day_Cycle_Number { get; internal set; } 
		
		public UInt32 ganssTod { get; internal set; } 
		
		public Nullable<Byte> OptionalganssTodUncertainty { get; internal set; } 
		
		public Nullable<Byte> OptionalganssTimeId { get; internal set; } 
		
		public IeUE_Positioning_GANSS_ReferenceTime_r10.Tagutran_ganssreferenceTime Optionalutran_ganssreferenceTime { get; internal set; } 
		
		public Nullable<Tutran_Ganss_DriftRate> Optionaltutran_ganss_driftRate { get; internal set; } 
		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// Element BitmapOfOptionalFlags 
			IeAsn1OptionalBitmap pBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
			pBitmapOfOptionalFlags.Decode(frame, cursor, context, 6);
			BitmapOfOptionalFlags = pBitmapOfOptionalFlags;
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				// Element OptionalganssDay 
				UInt32 optionalganssDayTemp = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 13);
				OptionalganssDay = (UInt16)optionalganssDayTemp;
			}
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
			{
				// Element Optionalganss_Day_Cycle_Number 
				UInt32 optionalganss_Day_Cycle_NumberTemp = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
				Optionalganss_Day_Cycle_Number = (Byte)optionalganss_Day_Cycle_NumberTemp;
			}
			// Element ganssTod 
			ganssTod = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 17);
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
			{
				// Element OptionalganssTodUncertainty 
				UInt32 optionalganssTodUncertaintyTemp = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
				OptionalganssTodUncertainty = (Byte)optionalganssTodUncertaintyTemp;
			}
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
			{
				// Element OptionalganssTimeId 
				UInt32 optionalganssTimeIdTemp = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
				OptionalganssTimeId = (Byte)optionalganssTimeIdTemp;
			}
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
			{
				// Element Optionalutran_ganssreferenceTime 
				Tagutran_ganssreferenceTime pOptionalutran_ganssreferenceTime = new IeUE_Positioning_GANSS_ReferenceTime_r10.Tagutran_ganssreferenceTime();
				pOptionalutran_ganssreferenceTime.Decode(frame, cursor, context);
				Optionalutran_ganssreferenceTime = pOptionalutran_ganssreferenceTime;
			}
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5))
			{
				// Element Optionaltutran_ganss_driftRate 
				UInt32 optionaltutran_ganss_driftRateTemp = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
				Optionaltutran_ganss_driftRate = (Tutran_Ganss_DriftRate)optionaltutran_ganss_driftRateTemp;
			}
		}
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class Tagutran_ganssreferenceTime
		{
			
			public UInt32 timingOfCellFrames { get; internal set; } 
			
			public Byte _choice_2 { get; internal set; } 
			
			public IePrimaryCPICH_Info Optionalfddprimary_CPICH_Info { get; internal set; } 
			
			public IeCellParametersID OptionaltddcellParameters { get; internal set; } 
			
			public UInt16 referenceSfn { get; internal set; } 
			
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				// Element timingOfCellFrames 
				timingOfCellFrames = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 22);
				_choice_2 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				switch(_choice_2)
				{
				case 0:
					// Element Optionalfddprimary_CPICH_Info 
					IePrimaryCPICH_Info pOptionalfddprimary_CPICH_Info = new IePrimaryCPICH_Info();
					pOptionalfddprimary_CPICH_Info.Decode(frame, cursor, context);
					Optionalfddprimary_CPICH_Info = pOptionalfddprimary_CPICH_Info;
					break;
				case 1:
					// Element OptionaltddcellParameters 
					IeCellParametersID pOptionaltddcellParameters = new IeCellParametersID();
					pOptionaltddcellParameters.Decode(frame, cursor, context);
					OptionaltddcellParameters = pOptionaltddcellParameters;
					break;
				}
				// Element referenceSfn 
				UInt32 referenceSfnTemp = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 12);
				referenceSfn = (UInt16)referenceSfnTemp;
			}
		}
	}
}
