using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.BraneNia
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeEncodedDataInHeader
	{
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagGSM
		{
			[Serializable]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class TagGSM_FR
			{
				private ushort fqi;

				private ushort bfi;

				private ushort dfi;

				private ushort sid;

				private ushort taf;

				public ushort FQI
				{
					get
					{
						return this.fqi;
					}
					internal set
					{
						this.fqi = value;
					}
				}

				public ushort BFI
				{
					get
					{
						return this.bfi;
					}
					internal set
					{
						this.bfi = value;
					}
				}

				public ushort DFI
				{
					get
					{
						return this.dfi;
					}
					internal set
					{
						this.dfi = value;
					}
				}

				public ushort SID
				{
					get
					{
						return this.sid;
					}
					internal set
					{
						this.sid = value;
					}
				}

				public ushort TAF
				{
					get
					{
						return this.taf;
					}
					internal set
					{
						this.taf = value;
					}
				}

				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					this.FQI = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
					this.BFI = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
					this.DFI = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
					this.SID = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
					this.TAF = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				}
			}

			[Serializable]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class TagGSM_HR
			{
				private ushort fqi;

				private ushort bfi;

				private ushort ufi;

				private ushort sid;

				private ushort taf;

				public ushort FQI
				{
					get
					{
						return this.fqi;
					}
					internal set
					{
						this.fqi = value;
					}
				}

				public ushort BFI
				{
					get
					{
						return this.bfi;
					}
					internal set
					{
						this.bfi = value;
					}
				}

				public ushort UFI
				{
					get
					{
						return this.ufi;
					}
					internal set
					{
						this.ufi = value;
					}
				}

				public ushort SID
				{
					get
					{
						return this.sid;
					}
					internal set
					{
						this.sid = value;
					}
				}

				public ushort TAF
				{
					get
					{
						return this.taf;
					}
					internal set
					{
						this.taf = value;
					}
				}

				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					this.FQI = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
					this.BFI = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
					this.UFI = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
					this.SID = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
					this.TAF = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				}
			}

			[Serializable]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class TagGSM_EFR
			{
				[Serializable]
				[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
				public class TagR13_AND_HIGHER
				{
					private ushort sid;

					public ushort SID
					{
						get
						{
							return this.sid;
						}
						internal set
						{
							this.sid = value;
						}
					}

					public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
					{
						this.SID = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
					}
				}

				private ushort fqi;

				private ushort bfi;

				private IeEncodedDataInHeader.TagGSM.TagGSM_EFR.TagR13_AND_HIGHER r13_AND_HIGHER;

				private ushort taf;

				public ushort FQI
				{
					get
					{
						return this.fqi;
					}
					internal set
					{
						this.fqi = value;
					}
				}

				public ushort BFI
				{
					get
					{
						return this.bfi;
					}
					internal set
					{
						this.bfi = value;
					}
				}

				public IeEncodedDataInHeader.TagGSM.TagGSM_EFR.TagR13_AND_HIGHER OptionalR13_AND_HIGHER
				{
					get
					{
						return this.r13_AND_HIGHER;
					}
					internal set
					{
						this.r13_AND_HIGHER = value;
					}
				}

				public ushort TAF
				{
					get
					{
						return this.taf;
					}
					internal set
					{
						this.taf = value;
					}
				}

				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					this.FQI = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
					this.BFI = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
					if (cursor.BitsLeft > 136)
					{
						IeEncodedDataInHeader.TagGSM.TagGSM_EFR.TagR13_AND_HIGHER tagR13_AND_HIGHER = new IeEncodedDataInHeader.TagGSM.TagGSM_EFR.TagR13_AND_HIGHER();
						tagR13_AND_HIGHER.Decode(frame, cursor, context);
						this.OptionalR13_AND_HIGHER = tagR13_AND_HIGHER;
					}
					this.TAF = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				}
			}

			[Serializable]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class TagGSM_AMRNB
			{
				private ushort fqi;

				private ushort typeValue;

				private IeAMRNB rateValue;

				public ushort FQI
				{
					get
					{
						return this.fqi;
					}
					internal set
					{
						this.fqi = value;
					}
				}

				public ushort type
				{
					get
					{
						return this.typeValue;
					}
					internal set
					{
						this.typeValue = value;
					}
				}

				public IeAMRNB rate
				{
					get
					{
						return this.rateValue;
					}
					internal set
					{
						this.rateValue = value;
					}
				}

				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					this.FQI = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
					this.type = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
					IeAMRNB ieAMRNB = new IeAMRNB();
					ieAMRNB.Decode(frame, cursor, context);
					this.rate = ieAMRNB;
				}
			}

			[Serializable]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class TagGSM_DEF
			{
				private ushort fqi;

				private ushort typeValue;

				private IeAMRWB rateValue;

				public ushort FQI
				{
					get
					{
						return this.fqi;
					}
					internal set
					{
						this.fqi = value;
					}
				}

				public ushort type
				{
					get
					{
						return this.typeValue;
					}
					internal set
					{
						this.typeValue = value;
					}
				}

				public IeAMRWB rate
				{
					get
					{
						return this.rateValue;
					}
					internal set
					{
						this.rateValue = value;
					}
				}

				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					this.FQI = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
					this.type = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
					IeAMRWB ieAMRWB = new IeAMRWB();
					ieAMRWB.Decode(frame, cursor, context);
					this.rate = ieAMRWB;
				}
			}

			private ushort codecValue;

			private IeEncodedDataInHeader.TagGSM.TagGSM_FR optionalGSM_FR;

			private IeEncodedDataInHeader.TagGSM.TagGSM_HR optionalGSM_HR;

			private IeEncodedDataInHeader.TagGSM.TagGSM_EFR optionalGSM_EFR;

			private IeEncodedDataInHeader.TagGSM.TagGSM_AMRNB optionalGSM_AMRNB;

			private IeEncodedDataInHeader.TagGSM.TagGSM_DEF optionalGSM_DEF;

			public ushort codec
			{
				get
				{
					return this.codecValue;
				}
				internal set
				{
					this.codecValue = value;
				}
			}

			public IeEncodedDataInHeader.TagGSM.TagGSM_FR OptionalGSM_FR
			{
				get
				{
					return this.optionalGSM_FR;
				}
				internal set
				{
					this.optionalGSM_FR = value;
				}
			}

			public IeEncodedDataInHeader.TagGSM.TagGSM_HR OptionalGSM_HR
			{
				get
				{
					return this.optionalGSM_HR;
				}
				internal set
				{
					this.optionalGSM_HR = value;
				}
			}

			public IeEncodedDataInHeader.TagGSM.TagGSM_EFR OptionalGSM_EFR
			{
				get
				{
					return this.optionalGSM_EFR;
				}
				internal set
				{
					this.optionalGSM_EFR = value;
				}
			}

			public IeEncodedDataInHeader.TagGSM.TagGSM_AMRNB OptionalGSM_AMRNB
			{
				get
				{
					return this.optionalGSM_AMRNB;
				}
				internal set
				{
					this.optionalGSM_AMRNB = value;
				}
			}

			public IeEncodedDataInHeader.TagGSM.TagGSM_DEF OptionalGSM_DEF
			{
				get
				{
					return this.optionalGSM_DEF;
				}
				internal set
				{
					this.optionalGSM_DEF = value;
				}
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				this.codec = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				ushort num = this.codec;
				switch (num)
				{
					case 1:
					{
						IeEncodedDataInHeader.TagGSM.TagGSM_FR tagGSM_FR = new IeEncodedDataInHeader.TagGSM.TagGSM_FR();
						tagGSM_FR.Decode(frame, cursor, context);
						this.OptionalGSM_FR = tagGSM_FR;
						break;
					}
					case 2:
					{
						IeEncodedDataInHeader.TagGSM.TagGSM_HR tagGSM_HR = new IeEncodedDataInHeader.TagGSM.TagGSM_HR();
						tagGSM_HR.Decode(frame, cursor, context);
						this.OptionalGSM_HR = tagGSM_HR;
						break;
					}
					case 3:
					{
						IeEncodedDataInHeader.TagGSM.TagGSM_EFR tagGSM_EFR = new IeEncodedDataInHeader.TagGSM.TagGSM_EFR();
						tagGSM_EFR.Decode(frame, cursor, context);
						this.OptionalGSM_EFR = tagGSM_EFR;
						break;
					}
					case 4:
					{
						IeEncodedDataInHeader.TagGSM.TagGSM_AMRNB tagGSM_AMRNB = new IeEncodedDataInHeader.TagGSM.TagGSM_AMRNB();
						tagGSM_AMRNB.Decode(frame, cursor, context);
						this.OptionalGSM_AMRNB = tagGSM_AMRNB;
						break;
					}
					default:
					{
						IeEncodedDataInHeader.TagGSM.TagGSM_DEF tagGSM_DEF = new IeEncodedDataInHeader.TagGSM.TagGSM_DEF();
						tagGSM_DEF.Decode(frame, cursor, context);
						this.OptionalGSM_DEF = tagGSM_DEF;
						break;
					}
				}
			}
		}

		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagWCDMA
		{
			[Serializable]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class TagWCDMA_NB
			{
				private IeAMRNB rateValue;

				public IeAMRNB rate
				{
					get
					{
						return this.rateValue;
					}
					internal set
					{
						this.rateValue = value;
					}
				}

				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					IeAMRNB ieAMRNB = new IeAMRNB();
					ieAMRNB.Decode(frame, cursor, context);
					this.rate = ieAMRNB;
				}
			}

			[Serializable]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class TagWCDMA_DEF
			{
				private IeAMRWB rateValue;

				public IeAMRWB rate
				{
					get
					{
						return this.rateValue;
					}
					internal set
					{
						this.rateValue = value;
					}
				}

				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					IeAMRWB ieAMRWB = new IeAMRWB();
					ieAMRWB.Decode(frame, cursor, context);
					this.rate = ieAMRWB;
				}
			}

			private ushort codecValue;

			private ushort fqi;

			private IeEncodedDataInHeader.TagWCDMA.TagWCDMA_NB optionalWCDMA_NB;

			private IeEncodedDataInHeader.TagWCDMA.TagWCDMA_DEF optionalWCDMA_DEF;

			public ushort codec
			{
				get
				{
					return this.codecValue;
				}
				internal set
				{
					this.codecValue = value;
				}
			}

			public ushort FQI
			{
				get
				{
					return this.fqi;
				}
				internal set
				{
					this.fqi = value;
				}
			}

			public IeEncodedDataInHeader.TagWCDMA.TagWCDMA_NB OptionalWCDMA_NB
			{
				get
				{
					return this.optionalWCDMA_NB;
				}
				internal set
				{
					this.optionalWCDMA_NB = value;
				}
			}

			public IeEncodedDataInHeader.TagWCDMA.TagWCDMA_DEF OptionalWCDMA_DEF
			{
				get
				{
					return this.optionalWCDMA_DEF;
				}
				internal set
				{
					this.optionalWCDMA_DEF = value;
				}
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				this.codec = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				this.FQI = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				ushort num = this.codec;
				if (num == 4)
				{
					IeEncodedDataInHeader.TagWCDMA.TagWCDMA_NB tagWCDMA_NB = new IeEncodedDataInHeader.TagWCDMA.TagWCDMA_NB();
					tagWCDMA_NB.Decode(frame, cursor, context);
					this.OptionalWCDMA_NB = tagWCDMA_NB;
					return;
				}
				IeEncodedDataInHeader.TagWCDMA.TagWCDMA_DEF tagWCDMA_DEF = new IeEncodedDataInHeader.TagWCDMA.TagWCDMA_DEF();
				tagWCDMA_DEF.Decode(frame, cursor, context);
				this.OptionalWCDMA_DEF = tagWCDMA_DEF;
			}
		}

		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagVIDEO
		{
			private ushort codecValue;

			private ushort fqi;

			public ushort codec
			{
				get
				{
					return this.codecValue;
				}
				internal set
				{
					this.codecValue = value;
				}
			}

			public ushort FQI
			{
				get
				{
					return this.fqi;
				}
				internal set
				{
					this.fqi = value;
				}
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				this.codec = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				this.FQI = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			}
		}

		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagMTSI
		{
			private ushort codecValue;

			private ushort fqi;

			public ushort codec
			{
				get
				{
					return this.codecValue;
				}
				internal set
				{
					this.codecValue = value;
				}
			}

			public ushort FQI
			{
				get
				{
					return this.fqi;
				}
				internal set
				{
					this.fqi = value;
				}
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				this.codec = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				this.FQI = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			}
		}

		private ushort systemValue;

		private IeEncodedDataInHeader.TagGSM optionalGSM;

		private IeEncodedDataInHeader.TagWCDMA optionalWCDMA;

		private IeEncodedDataInHeader.TagVIDEO optionalVIDEO;

		private IeEncodedDataInHeader.TagMTSI optionalMTSI;

		public ushort system
		{
			get
			{
				return this.systemValue;
			}
			internal set
			{
				this.systemValue = value;
			}
		}

		public IeEncodedDataInHeader.TagGSM OptionalGSM
		{
			get
			{
				return this.optionalGSM;
			}
			internal set
			{
				this.optionalGSM = value;
			}
		}

		public IeEncodedDataInHeader.TagWCDMA OptionalWCDMA
		{
			get
			{
				return this.optionalWCDMA;
			}
			internal set
			{
				this.optionalWCDMA = value;
			}
		}

		public IeEncodedDataInHeader.TagVIDEO OptionalVIDEO
		{
			get
			{
				return this.optionalVIDEO;
			}
			internal set
			{
				this.optionalVIDEO = value;
			}
		}

		public IeEncodedDataInHeader.TagMTSI OptionalMTSI
		{
			get
			{
				return this.optionalMTSI;
			}
			internal set
			{
				this.optionalMTSI = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.system = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			ushort num = this.system;
			switch (num)
			{
				case 0:
				{
					IeEncodedDataInHeader.TagGSM tagGSM = new IeEncodedDataInHeader.TagGSM();
					tagGSM.Decode(frame, cursor, context);
					this.OptionalGSM = tagGSM; return;
				}
				case 1:
				{
					IeEncodedDataInHeader.TagWCDMA tagWCDMA = new IeEncodedDataInHeader.TagWCDMA();
					tagWCDMA.Decode(frame, cursor, context);
					this.OptionalWCDMA = tagWCDMA; return;
				}
				case 2:
				{
					IeEncodedDataInHeader.TagVIDEO tagVIDEO = new IeEncodedDataInHeader.TagVIDEO();
					tagVIDEO.Decode(frame, cursor, context);
					this.OptionalVIDEO = tagVIDEO; return;
				}
				case 3:
				{
					IeEncodedDataInHeader.TagMTSI tagMTSI = new IeEncodedDataInHeader.TagMTSI();
					tagMTSI.Decode(frame, cursor, context);
					this.OptionalMTSI = tagMTSI; return;
				}
				default:
					return;
			}
		}
	}
}
