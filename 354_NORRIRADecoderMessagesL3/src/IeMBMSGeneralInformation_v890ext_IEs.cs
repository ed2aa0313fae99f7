using System;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;
using System.Workflow.ComponentModel.Serialization;


namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeMBMSGeneralInformation_v890ext_IEs
	{

		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
		public IeMBMS_NetworkStandardTimeInformation_LCR_v890ext OptionalmbmsNetworkStandardTimeInformation_LCR { get; internal set; }
		public IeMBMS_MICHConfigurationInfo_v890ext OptionalmbmsMICHConfiguration { get; internal set; }


		public void Decode (
			DataFrame frame,
			Cursor cursor,
			DecoderContext context)
		{
			{
				var localBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
				localBitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
				BitmapOfOptionalFlags = localBitmapOfOptionalFlags;
			}
			if ((((BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)))))
			{
				var localOptionalmbmsNetworkStandardTimeInformation_LCR = new IeMBMS_NetworkStandardTimeInformation_LCR_v890ext();
				localOptionalmbmsNetworkStandardTimeInformation_LCR.Decode(frame, cursor, context);
				OptionalmbmsNetworkStandardTimeInformation_LCR = localOptionalmbmsNetworkStandardTimeInformation_LCR;
			}
			if ((((BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1)))))
			{
				var localOptionalmbmsMICHConfiguration = new IeMBMS_MICHConfigurationInfo_v890ext();
				localOptionalmbmsMICHConfiguration.Decode(frame, cursor, context);
				OptionalmbmsMICHConfiguration = localOptionalmbmsMICHConfiguration;
			}
		}
	}
}
