using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.Sip;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.Qualcomm
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeIdleMeasCdmaConfig
	{
		private IeIdleMeasCdmaConfig.TagVersion1 optionalVersion1;
		private IeDummyIE optionalUnknownVersion;
		public IeIdleMeasCdmaConfig.TagVersion1 OptionalVersion1
		{
			get
			{
				return this.optionalVersion1;
			}
			internal set
			{
				this.optionalVersion1 = value;
			}
		}
		public IeDummyIE OptionalUnknownVersion
		{
			get
			{
				return this.optionalUnknownVersion;
			}
			internal set
			{
				this.optionalUnknownVersion = value;
			}
		}
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte SubpacketVersion)
		{
			if (SubpacketVersion == 1)
			{
				IeIdleMeasCdmaConfig.TagVersion1 tagVersion = new IeIdleMeasCdmaConfig.TagVersion1();
				tagVersion.Decode(frame, cursor, context);
				this.OptionalVersion1 = tagVersion;
				return;
			}
			IeDummyIE ieDummyIE = new IeDummyIE();
			ieDummyIE.Decode(frame, cursor, context);
			this.OptionalUnknownVersion = ieDummyIE;
		}
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagVersion1
		{
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
			}
		}
	}
}
