using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeQualcommLteLlPdschDemapperConfigurationSample
	{
		private byte version;

		private IeQualcommLteLlPdschDemapperConfigurationSampleVersion1Or2Or22 optionalContents;

		private IeQualcommLteLlPdschDemapperConfigurationSampleVersion23 optionalContentsVer23;

		public byte Version
		{
			get
			{
				return version;
			}
			internal set
			{
				version = value;
			}
		}

		public IeQualcommLteLlPdschDemapperConfigurationSampleVersion1Or2Or22 OptionalContents
		{
			get
			{
				return optionalContents;
			}
			internal set
			{
				optionalContents = value;
			}
		}

		public IeQualcommLteLlPdschDemapperConfigurationSampleVersion23 OptionalContentsVer23
		{
			get
			{
				return optionalContentsVer23;
			}
			internal set
			{
				optionalContentsVer23 = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			Version = frame.Data.ToByteBigEndian(cursor);
			if (Version < 1 || Version > 23)
			{
				context.AddRangeFaultWarning(gnga8s.qfuvok("", 12274), Version, gnga8s.qfuvok("", 18500), cursor.BitPosition - 8, cursor.BitPosition - 1);
			}
			if (Version == 1 || Version == 2 || Version == 22)
			{
				IeQualcommLteLlPdschDemapperConfigurationSampleVersion1Or2Or22 c = new IeQualcommLteLlPdschDemapperConfigurationSampleVersion1Or2Or22();
				c.Decode(frame, cursor, context, Version);
				OptionalContents = c;
			}
			else if (Version == 23)
			{
				IeQualcommLteLlPdschDemapperConfigurationSampleVersion23 c2 = new IeQualcommLteLlPdschDemapperConfigurationSampleVersion23();
				c2.Decode(frame, cursor, context, Version);
				OptionalContentsVer23 = c2;
			}
		}

		public IeQualcommLteLlPdschDemapperConfigurationSample()
		{
		}
	}
}
