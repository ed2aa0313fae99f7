using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3{ 
	// IE - TransportFormatCombinationControl-v820ext-IEs
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeTransportFormatCombinationControl_v820ext_IEs 
	{
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags {get; internal set;} 
		public UL_AMR_Rate? Optionalul_AMR_Rate {get; internal set;} 

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			//Operation at Sequence
			IeAsn1OptionalBitmap Ie_BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
			Ie_BitmapOfOptionalFlags.Decode (frame, cursor, context, 1);
			BitmapOfOptionalFlags = Ie_BitmapOfOptionalFlags;
			if (  BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0) == true )
			{
				int iOptionalul_AMR_Rate;
				iOptionalul_AMR_Rate =  (int) DataBitConverter.ToUInt32BigEndian (frame.Data, cursor, 4);			//(0:UL_AMR_Rate)
				Optionalul_AMR_Rate = (UL_AMR_Rate) iOptionalul_AMR_Rate;
			}
		} // opIeTransportFormatCombinationControl_v820ext_IEsDecoder()
	} //class IeTransportFormatCombinationControl_v820ext_IEs
} //namespace NORRIRA.Decoder.Messages.L3
