using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.BraneNia
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeInternalCommonControl_Multimedia
	{
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagMULTIMEDIA_NOT_IN_DECODER
		{
			private IeCCResultCodeIE result;

			private IeCCDefaultSetting defaultSetting;

			private IeTvpContentArray contents;

			public IeCCResultCodeIE OptionalResult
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

			public IeCCDefaultSetting OptionalDefaultSetting
			{
				get
				{
					return this.defaultSetting;
				}
				internal set
				{
					this.defaultSetting = value;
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
					if (null == this.OptionalResult && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 241u))
					{
						IeCCResultCodeIE resultCode = new IeCCResultCodeIE();
						resultCode.Decode(frame, cursor, context);
						this.OptionalResult = resultCode;
					}
					else
					{
						if (null == this.OptionalDefaultSetting && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 240u))
						{
							IeCCDefaultSetting setting = new IeCCDefaultSetting();
							setting.Decode(frame, cursor, context);
							this.OptionalDefaultSetting = setting;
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

		private IeAudioProfileFileCtrl audioProfileFileCtrl;

		private IeInternalCommonControl_Multimedia.TagMULTIMEDIA_NOT_IN_DECODER notInDecoder;

		public IeAudioProfileFileCtrl OptionalAudioProfileFileCtrl
		{
			get
			{
				return this.audioProfileFileCtrl;
			}
			internal set
			{
				this.audioProfileFileCtrl = value;
			}
		}

		public IeInternalCommonControl_Multimedia.TagMULTIMEDIA_NOT_IN_DECODER OptionalMULTIMEDIA_NOT_IN_DECODER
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
				IeAudioProfileFileCtrl audioProfile = new IeAudioProfileFileCtrl();
				audioProfile.Decode(frame, cursor, context);
				this.OptionalAudioProfileFileCtrl = audioProfile;
				return;
			}
			IeInternalCommonControl_Multimedia.TagMULTIMEDIA_NOT_IN_DECODER unknown = new IeInternalCommonControl_Multimedia.TagMULTIMEDIA_NOT_IN_DECODER();
			unknown.Decode(frame, cursor, context);
			this.OptionalMULTIMEDIA_NOT_IN_DECODER = unknown;
		}
	}
}
