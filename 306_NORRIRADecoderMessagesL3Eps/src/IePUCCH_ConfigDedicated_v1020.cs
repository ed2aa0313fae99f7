namespace NORRIRA.Decoder.Messages.L3Eps
{
	using System;
	using System.CodeDom.Compiler;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Messages.SharedUtility;
	using NORRIRA.DataModel;
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public partial class IePUCCH_ConfigDedicated_v1020
	{
		private IeAsn1OptionalBitmap bitmapOfOptionalFlags;
		private Tagpucch_Format_r10 pucch_Format_r10;
		private IeDummyIE twoAntennaPortActivatedPUCCH_Format1a1b_r10;
		private IeDummyIE simultaneousPUCCH_PUSCH_r10;
		private ushort? n1PUCCH_AN_RepP1_r10;
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags
		{
			get
			{
				return this.bitmapOfOptionalFlags;
			}
			internal set
			{
				this.bitmapOfOptionalFlags = value;
			}
		}
		public Tagpucch_Format_r10 Optionalpucch_Format_r10
		{
			get
			{
				return this.pucch_Format_r10;
			}
			internal set
			{
				this.pucch_Format_r10 = value;
			}
		}
		public IeDummyIE OptionaltwoAntennaPortActivatedPUCCH_Format1a1b_r10
		{
			get
			{
				return this.twoAntennaPortActivatedPUCCH_Format1a1b_r10;
			}
			internal set
			{
				this.twoAntennaPortActivatedPUCCH_Format1a1b_r10 = value;
			}
		}
		public IeDummyIE OptionalsimultaneousPUCCH_PUSCH_r10
		{
			get
			{
				return this.simultaneousPUCCH_PUSCH_r10;
			}
			internal set
			{
				this.simultaneousPUCCH_PUSCH_r10 = value;
			}
		}
		public ushort? Optionaln1PUCCH_AN_RepP1_r10
		{
			get
			{
				return this.n1PUCCH_AN_RepP1_r10;
			}
			internal set
			{
				this.n1PUCCH_AN_RepP1_r10 = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeAsn1OptionalBitmap bitmap = new IeAsn1OptionalBitmap();
			bitmap.Decode(frame, cursor, context, 4);
			this.BitmapOfOptionalFlags = bitmap;
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				Tagpucch_Format_r10 pucchFormat = new Tagpucch_Format_r10();
				pucchFormat.Decode(frame, cursor, context);
				this.Optionalpucch_Format_r10 = pucchFormat;
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
			{
				IeDummyIE twoAntennaPort = new IeDummyIE();
				twoAntennaPort.Decode(frame, cursor, context);
				this.OptionaltwoAntennaPortActivatedPUCCH_Format1a1b_r10 = twoAntennaPort;
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
			{
				IeDummyIE simultaneous = new IeDummyIE();
				simultaneous.Decode(frame, cursor, context);
				this.OptionalsimultaneousPUCCH_PUSCH_r10 = simultaneous;
			}
			if (!this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
			{
				return;
			}
			this.Optionaln1PUCCH_AN_RepP1_r10 = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 11);
		}

		public IePUCCH_ConfigDedicated_v1020()
		{
		}

	}
}
