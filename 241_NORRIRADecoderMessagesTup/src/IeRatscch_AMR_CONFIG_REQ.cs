using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.Tup
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeRatscch_AMR_CONFIG_REQ
	{
		public byte spare
		{
			get
			{
				return this.m_spare;
			}
			internal set
			{
				this.m_spare = value;
			}
		}

		public byte ICM
		{
			get
			{
				return this.m_icm;
			}
			internal set
			{
				this.m_icm = value;
			}
		}

		public IeSetOfAmrCodecModes_SpeechVersion1 ACS
		{
			get
			{
				return this.m_acs;
			}
			internal set
			{
				this.m_acs = value;
			}
		}

		public IeRatscch_AMR_CONFIG_REQ.TagFOUR OptionalFOUR
		{
			get
			{
				return this.m_optionalFour;
			}
			internal set
			{
				this.m_optionalFour = value;
			}
		}

		public IeRatscch_AMR_CONFIG_REQ.TagLESS OptionalLESS
		{
			get
			{
				return this.m_optionalLess;
			}
			internal set
			{
				this.m_optionalLess = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.spare = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
			this.ICM = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
			this.ACS = new IeSetOfAmrCodecModes_SpeechVersion1();
			this.ACS.Decode(frame, cursor, context);
			int num = 0;
			for (int j = 1; j < 256; j <<= 1)
			{
				bool flag = (this.ACS.AmrCodecModes & (uint)j) > 0u;
				if (flag)
				{
					num++;
				}
			}
			bool flag2 = num == 4;
			if (flag2)
			{
				this.OptionalFOUR = new IeRatscch_AMR_CONFIG_REQ.TagFOUR();
				this.OptionalFOUR.Decode(frame, cursor, context);
				return;
			}
			this.OptionalLESS = new IeRatscch_AMR_CONFIG_REQ.TagLESS();
			this.OptionalLESS.Decode(frame, cursor, context);
		}

		private byte m_spare;

		private byte m_icm;

		private IeSetOfAmrCodecModes_SpeechVersion1 m_acs;

		private IeRatscch_AMR_CONFIG_REQ.TagFOUR m_optionalFour;

		private IeRatscch_AMR_CONFIG_REQ.TagLESS m_optionalLess;

		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[Serializable]
		public class TagFOUR
		{
			public IeRatscch_AMR_CONFIG_REQ_ThrHystType2 type2
			{
				get
				{
					return this.m_type2;
				}
				internal set
				{
					this.m_type2 = value;
				}
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				IeRatscch_AMR_CONFIG_REQ_ThrHystType2 type = new IeRatscch_AMR_CONFIG_REQ_ThrHystType2();
				type.Decode(frame, cursor, context);
				this.type2 = type;
			}

			private IeRatscch_AMR_CONFIG_REQ_ThrHystType2 m_type2;
		}

		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[Serializable]
		public class TagLESS
		{
			public IeRatscch_AMR_CONFIG_REQ_ThrHystType1 type1
			{
				get
				{
					return this.m_type1;
				}
				internal set
				{
					this.m_type1 = value;
				}
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				IeRatscch_AMR_CONFIG_REQ_ThrHystType1 type = new IeRatscch_AMR_CONFIG_REQ_ThrHystType1();
				type.Decode(frame, cursor, context);
				this.type1 = type;
			}

			private IeRatscch_AMR_CONFIG_REQ_ThrHystType1 m_type1;
		}
	}
}
