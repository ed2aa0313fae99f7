using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Core;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
	/// <summary>
	/// Description of IeSysInfoType3_v770ext_IEs.
	/// </summary>
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeSysInfoType3_v770ext_IEs
	{
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags {get; internal set;}
		public IeDeferredMeasurementControlReadingSupport OptionaldeferredMeasurementControlReadingSupport {get; internal set;}
		public IeQ_QualMin_Offset Optionalq_QualMin_Offset {get; internal set;}
		public IeQ_RxlevMin_Offset Optionalq_RxlevMin_Offset {get; internal set;}
		public MBSFNOnlyService? OptionalmbsfnOnlyService {get; internal set;}
		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// BitmapOfOptionalFlags
			IeAsn1OptionalBitmap iE_BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
			iE_BitmapOfOptionalFlags.Decode(frame, cursor, context, 4);
			BitmapOfOptionalFlags = iE_BitmapOfOptionalFlags;
			
			// OptionaldeferredMeasurementControlReadingSupport
			if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				IeDeferredMeasurementControlReadingSupport iE_OptionaldeferredMeasurementControlReadingSupport = new IeDeferredMeasurementControlReadingSupport();
				iE_OptionaldeferredMeasurementControlReadingSupport.Decode(frame, cursor, context);
				OptionaldeferredMeasurementControlReadingSupport = iE_OptionaldeferredMeasurementControlReadingSupport;
			}
			
			// Optionalq_QualMin_Offset
			if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
			{
				IeQ_QualMin_Offset iE_Optionalq_QualMin_Offset = new IeQ_QualMin_Offset();
				iE_Optionalq_QualMin_Offset.Decode(frame, cursor, context);
				Optionalq_QualMin_Offset = iE_Optionalq_QualMin_Offset;
			}
			
			// Optionalq_RxlevMin_Offset
			if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
			{
				IeQ_RxlevMin_Offset iE_Optionalq_RxlevMin_Offset = new IeQ_RxlevMin_Offset();
				iE_Optionalq_RxlevMin_Offset.Decode(frame, cursor, context);
				Optionalq_RxlevMin_Offset = iE_Optionalq_RxlevMin_Offset;
			}
			
			// OptionalmbsfnOnlyService
			if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
			{
				MBSFNOnlyService iE_OptionalmbsfnOnlyService = ((MBSFNOnlyService)(0));
				OptionalmbsfnOnlyService = iE_OptionalmbsfnOnlyService;
			}
		}
	}
}
