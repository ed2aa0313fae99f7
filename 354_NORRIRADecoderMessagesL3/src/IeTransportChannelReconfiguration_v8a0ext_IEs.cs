using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3{ 
	// IE - TransportChannelReconfiguration-v8a0ext-IEs
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeTransportChannelReconfiguration_v8a0ext_IEs 
	{
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags {get; internal set;} 
		public IeDL_HSPDSCH_Information_r8_ext2 Optionaldl_HSPDSCH_Information {get; internal set;} 

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			//Operation at Sequence
			IeAsn1OptionalBitmap Ie_BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
			Ie_BitmapOfOptionalFlags.Decode (frame, cursor, context, 1);
			BitmapOfOptionalFlags = Ie_BitmapOfOptionalFlags;
			if (  BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0) == true )
			{
				IeDL_HSPDSCH_Information_r8_ext2 OptionaldlHSPDSCHInformation = new IeDL_HSPDSCH_Information_r8_ext2();
				OptionaldlHSPDSCHInformation.Decode (frame, cursor, context);
				Optionaldl_HSPDSCH_Information = OptionaldlHSPDSCHInformation;
			}
		} // opIeTransportChannelReconfiguration_v8a0ext_IEsDecoder()
	} //class IeTransportChannelReconfiguration_v8a0ext_IEs
} //namespace NORRIRA.Decoder.Messages.L3
