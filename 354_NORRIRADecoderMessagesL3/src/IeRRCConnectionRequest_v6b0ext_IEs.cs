using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3{ 
	// IE - RRCConnectionRequest-v6b0ext-IEs
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeRRCConnectionRequest_v6b0ext_IEs 
	{
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags {get; internal set;} 
		public IeMBMS_SelectedServicesShort OptionalmbmsSelectedServices {get; internal set;} 

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			//Operation at Sequence
			IeAsn1OptionalBitmap Ie_BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
			Ie_BitmapOfOptionalFlags.Decode (frame, cursor, context, 1);
			BitmapOfOptionalFlags = Ie_BitmapOfOptionalFlags;
			if (  BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0) == true )
			{
				IeMBMS_SelectedServicesShort IeOptionalmbmsSelectedServices = new IeMBMS_SelectedServicesShort();
				IeOptionalmbmsSelectedServices.Decode (frame, cursor, context);
				OptionalmbmsSelectedServices = IeOptionalmbmsSelectedServices;
			}
		} // opIeRRCConnectionRequest_v6b0ext_IEsDecoder()
	} //class IeRRCConnectionRequest_v6b0ext_IEs
} //namespace NORRIRA.Decoder.Messages.L3
