using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.BraneNia
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeInternalCommonControl_WAS
	{
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagWAS_NOT_IN_DECODER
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

		private IeWasScanningCtrl scanningCtrl;

		private IeWasBandCtrl bandCtrl;

		private IeWasCellBarCtrl cellBarCtrl;

		private IeWasCellSelectionCtrl cellSelectionCtrl;

		private IeWasBlerCtrl blerCtrl;

		private IeWasRRCRadioCapabilityCtrl rrcRadioCapabilityCtrl;

		private IeInternalCommonControl_WAS.TagWAS_NOT_IN_DECODER notInDecoder;

		public IeWasScanningCtrl OptionalWasScanCtrl
		{
			get
			{
				return this.scanningCtrl;
			}
			internal set
			{
				this.scanningCtrl = value;
			}
		}

		public IeWasBandCtrl OptionalWasBandCtrl
		{
			get
			{
				return this.bandCtrl;
			}
			internal set
			{
				this.bandCtrl = value;
			}
		}

		public IeWasCellBarCtrl OptionalWasBarCtrl
		{
			get
			{
				return this.cellBarCtrl;
			}
			internal set
			{
				this.cellBarCtrl = value;
			}
		}

		public IeWasCellSelectionCtrl OptionalWasCellSelectCtrl
		{
			get
			{
				return this.cellSelectionCtrl;
			}
			internal set
			{
				this.cellSelectionCtrl = value;
			}
		}

		public IeWasBlerCtrl OptionalWasBlerCtrl
		{
			get
			{
				return this.blerCtrl;
			}
			internal set
			{
				this.blerCtrl = value;
			}
		}

		public IeWasRRCRadioCapabilityCtrl OptionalWasRrcRadioCapabilityCtrl
		{
			get
			{
				return this.rrcRadioCapabilityCtrl;
			}
			internal set
			{
				this.rrcRadioCapabilityCtrl = value;
			}
		}

		public IeInternalCommonControl_WAS.TagWAS_NOT_IN_DECODER OptionalWAS_NOT_IN_DECODER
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
			switch (functionId)
			{
			case 0:
			{
				IeWasScanningCtrl scanCtrl = new IeWasScanningCtrl();
				scanCtrl.Decode(frame, cursor, context);
				this.OptionalWasScanCtrl = scanCtrl;
				return;
			}
			case 1:
			{
				IeWasBandCtrl band = new IeWasBandCtrl();
				band.Decode(frame, cursor, context);
				this.OptionalWasBandCtrl = band;
				return;
			}
			case 2:
			{
				IeWasCellBarCtrl cellBar = new IeWasCellBarCtrl();
				cellBar.Decode(frame, cursor, context);
				this.OptionalWasBarCtrl = cellBar;
				return;
			}
			case 3:
			{
				IeWasCellSelectionCtrl cellSelection = new IeWasCellSelectionCtrl();
				cellSelection.Decode(frame, cursor, context);
				this.OptionalWasCellSelectCtrl = cellSelection;
				return;
			}
			case 4:
			{
				IeWasBlerCtrl bler = new IeWasBlerCtrl();
				bler.Decode(frame, cursor, context);
				this.OptionalWasBlerCtrl = bler;
				return;
			}
			case 5:
			{
				IeWasRRCRadioCapabilityCtrl radioCapability = new IeWasRRCRadioCapabilityCtrl();
				radioCapability.Decode(frame, cursor, context);
				this.OptionalWasRrcRadioCapabilityCtrl = radioCapability;
				return;
			}
			}
			IeInternalCommonControl_WAS.TagWAS_NOT_IN_DECODER unknown = new IeInternalCommonControl_WAS.TagWAS_NOT_IN_DECODER();
			unknown.Decode(frame, cursor, context);
			this.OptionalWAS_NOT_IN_DECODER = unknown;
		}
	}
}
