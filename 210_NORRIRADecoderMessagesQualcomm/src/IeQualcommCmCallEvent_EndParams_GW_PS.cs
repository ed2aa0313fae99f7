using System;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
	[Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeQualcommCmCallEvent_EndParams_GW_PS
    {
        private byte nsapiValid;

		public byte NSAPI_Valid
		{
			get { return nsapiValid; }
			internal set { nsapiValid = value; }
		}

		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagNSAPI
		{
			private byte nsapi;

			public byte NSAPI
			{
				get { return nsapi; }
				internal set { nsapi = value; }
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				NSAPI = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			}
		}

		private TagNSAPI optionalNsapi;

		public TagNSAPI OptionalNSAPI
		{
			get { return optionalNsapi; }
			internal set { optionalNsapi = value; }
		}

		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagNO_NSAPI
		{
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				cursor.Move(8);
			}
		}

		private TagNO_NSAPI optionalNoNsapi;

		public TagNO_NSAPI OptionalNO_NSAPI
		{
			get { return optionalNoNsapi; }
			internal set { optionalNoNsapi = value; }
		}

        private byte tiValid;

		public byte TI_Valid
		{
			get { return tiValid; }
			internal set { tiValid = value; }
		}

		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagTI
		{
			private byte tearDownIndicator;

			public byte TearDownIndicator
			{
				get { return tearDownIndicator; }
				internal set { tearDownIndicator = value; }
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				TearDownIndicator = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			}
		}

		private TagTI optionalTi;

		public TagTI OptionalTI
		{
			get { return optionalTi; }
			internal set { optionalTi = value; }
		}

		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagNO_TI
		{
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				cursor.Move(8);
			}
		}

		private TagNO_TI optionalNoTi;

		public TagNO_TI OptionalNO_TI
		{
			get { return optionalNoTi; }
			internal set { optionalNoTi = value; }
		}

		private byte smCause;

		public byte SM_Cause
		{
			get { return smCause; }
			internal set { smCause = value; }
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			NSAPI_Valid = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

			if (NSAPI_Valid != 0)
			{
				TagNSAPI obj = new TagNSAPI();
				obj.Decode(frame, cursor, context);
				OptionalNSAPI = obj;
			}
			else
			{
				TagNO_NSAPI obj = new TagNO_NSAPI();
				obj.Decode(frame, cursor, context);
				OptionalNO_NSAPI = obj;
			}

			TI_Valid = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

			if (TI_Valid != 0)
			{
				TagTI obj = new TagTI();
				obj.Decode(frame, cursor, context);
				OptionalTI = obj;
			}
			else
			{
				TagNO_TI obj = new TagNO_TI();
				obj.Decode(frame, cursor, context);
				OptionalNO_TI = obj;
			}

			SM_Cause = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}
    }
}
