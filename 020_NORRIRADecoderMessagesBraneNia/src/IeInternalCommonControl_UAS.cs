using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.BraneNia
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeInternalCommonControl_UAS
	{
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagUAS_NOT_IN_DECODER
		{
			private IeCCResultCodeIE result;

			private IeCCDefaultSetting defSetting;

			private IeTvpContentArray contents;

			public IeCCResultCodeIE Optionalresult
			{
				get
				{
					return this.result;
				}
				internal set
				{
					this.result = value;
				}
			}

			public IeCCDefaultSetting OptionaldefSetting
			{
				get
				{
					return this.defSetting;
				}
				internal set
				{
					this.defSetting = value;
				}
			}

			public IeTvpContentArray Contents
			{
				get
				{
					return this.contents;
				}
				internal set
				{
					this.contents = value;
				}
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				bool flag = false;
				while (!flag)
				{
					if (null == this.Optionalresult && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 241u))
					{
						IeCCResultCodeIE resultCode = new IeCCResultCodeIE();
						resultCode.Decode(frame, cursor, context);
						this.Optionalresult = resultCode;
					}
					else
					{
						if (null == this.OptionaldefSetting && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 240u))
						{
							IeCCDefaultSetting defaultSetting = new IeCCDefaultSetting();
							defaultSetting.Decode(frame, cursor, context);
							this.OptionaldefSetting = defaultSetting;
						}
						else
						{
							IeTvpContentArray contentArray = new IeTvpContentArray();
							contentArray.Decode(frame, cursor, context, (ushort)(cursor.BitsLeft / 8));
							this.Contents = contentArray;
							flag = true;
						}
					}
				}
			}
		}

		private IeUasMessageCtrl messageCtrl;

		private IeInternalCommonControl_UAS.TagUAS_NOT_IN_DECODER notInDecoder;

		public IeUasMessageCtrl OptionalUasMessageCtrl
		{
			get
			{
				return this.messageCtrl;
			}
			internal set
			{
				this.messageCtrl = value;
			}
		}

		public IeInternalCommonControl_UAS.TagUAS_NOT_IN_DECODER OptionalUAS_NOT_IN_DECODER
		{
			get
			{
				return this.notInDecoder;
			}
			internal set
			{
				this.notInDecoder = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte functionId)
		{
			if (functionId == 0)
			{
				IeUasMessageCtrl message = new IeUasMessageCtrl();
				message.Decode(frame, cursor, context);
				this.OptionalUasMessageCtrl = message;
				return;
			}
			IeInternalCommonControl_UAS.TagUAS_NOT_IN_DECODER unknown = new IeInternalCommonControl_UAS.TagUAS_NOT_IN_DECODER();
			unknown.Decode(frame, cursor, context);
			this.OptionalUAS_NOT_IN_DECODER = unknown;
		}
	}
}
