using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3Eps
{
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeUEInformationResponse_r9_IEs
	{
		private IeAsn1OptionalBitmap m_BitmapOfOptionalFlags;

		private Tagrach_Report_r9 m_Optionalrach_Report_r9;

		private IeRLF_Report_r9 m_Optionalrlf_Report_r9;

		private IeUEInformationResponse_v930_IEs m_OptionalnonCriticalExtension;

		public IeAsn1OptionalBitmap BitmapOfOptionalFlags
		{
			get
			{
				return m_BitmapOfOptionalFlags;
			}
			internal set
			{
				m_BitmapOfOptionalFlags = value;
			}
		}

		public Tagrach_Report_r9 Optionalrach_Report_r9
		{
			get
			{
				return m_Optionalrach_Report_r9;
			}
			internal set
			{
				m_Optionalrach_Report_r9 = value;
			}
		}

		public IeRLF_Report_r9 Optionalrlf_Report_r9
		{
			get
			{
				return m_Optionalrlf_Report_r9;
			}
			internal set
			{
				m_Optionalrlf_Report_r9 = value;
			}
		}

		public IeUEInformationResponse_v930_IEs OptionalnonCriticalExtension
		{
			get
			{
				return m_OptionalnonCriticalExtension;
			}
			internal set
			{
				m_OptionalnonCriticalExtension = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeAsn1OptionalBitmap ieAsn1OptionalBitmap = new IeAsn1OptionalBitmap();
			ieAsn1OptionalBitmap.Decode(frame, cursor, context, 3);
			BitmapOfOptionalFlags = ieAsn1OptionalBitmap;
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				Tagrach_Report_r9 tagrach_Report_r = new Tagrach_Report_r9();
				tagrach_Report_r.Decode(frame, cursor, context);
				Optionalrach_Report_r9 = tagrach_Report_r;
			}
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
			{
				IeRLF_Report_r9 ieRLF_Report_r = new IeRLF_Report_r9();
				ieRLF_Report_r.Decode(frame, cursor, context);
				Optionalrlf_Report_r9 = ieRLF_Report_r;
			}
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
			{
				IeUEInformationResponse_v930_IEs ieUEInformationResponse_v = new IeUEInformationResponse_v930_IEs();
				ieUEInformationResponse_v.Decode(frame, cursor, context);
				OptionalnonCriticalExtension = ieUEInformationResponse_v;
			}
		}

		public IeUEInformationResponse_r9_IEs()
		{
		}

		[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		[Serializable]
		public class Tagrach_Report_r9
		{
			private IeNumberOfPreamblesSent_r11 m_numberOfPreamblesSent_r9;

			private byte m_contentionDetected_r9;

			public IeNumberOfPreamblesSent_r11 numberOfPreamblesSent_r9
			{
				get
				{
					return m_numberOfPreamblesSent_r9;
				}
				internal set
				{
					m_numberOfPreamblesSent_r9 = value;
				}
			}

			public byte contentionDetected_r9
			{
				get
				{
					return m_contentionDetected_r9;
				}
				internal set
				{
					m_contentionDetected_r9 = value;
				}
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				IeNumberOfPreamblesSent_r11 ieNumberOfPreamblesSent_r = new IeNumberOfPreamblesSent_r11();
				ieNumberOfPreamblesSent_r.Decode(frame, cursor, context);
				numberOfPreamblesSent_r9 = ieNumberOfPreamblesSent_r;
				contentionDetected_r9 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			}

			public Tagrach_Report_r9()
			{
			}
		}
	}
}
