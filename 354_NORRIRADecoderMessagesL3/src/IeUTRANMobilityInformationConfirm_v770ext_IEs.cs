using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3{ 
	// IE - UTRANMobilityInformationConfirm-v770ext-IEs
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeUTRANMobilityInformationConfirm_v770ext_IEs 
	{
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags {get; internal set;} 
		public IeDummyIE OptionaldeferredMeasurementControlReading {get; internal set;} 

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			//Operation at Sequence
			IeAsn1OptionalBitmap Ie_BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
			Ie_BitmapOfOptionalFlags.Decode (frame, cursor, context, 1);
			BitmapOfOptionalFlags = Ie_BitmapOfOptionalFlags;
			if (  BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0) == true )
			{
				IeDummyIE IeOptionaldeferredMeasurementControlReading = new IeDummyIE();
				IeOptionaldeferredMeasurementControlReading.Decode (frame, cursor, context);
				OptionaldeferredMeasurementControlReading = IeOptionaldeferredMeasurementControlReading;
			}
		} // opIeUTRANMobilityInformationConfirm_v770ext_IEsDecoder()
	} //class IeUTRANMobilityInformationConfirm_v770ext_IEs
} //namespace NORRIRA.Decoder.Messages.L3
