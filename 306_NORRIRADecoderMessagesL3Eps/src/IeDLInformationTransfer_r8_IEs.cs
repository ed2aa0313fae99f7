using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3Eps
{
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeDLInformationTransfer_r8_IEs
	{
		private IeAsn1OptionalBitmap m_BitmapOfOptionalFlags;

		private byte m__choice_2;

		private IeDedicatedInfoNAS m_OptionaldedicatedInfoNAS;

		private IeDedicatedInfoCDMA2000 m_OptionaldedicatedInfoCDMA2000_1XRTT;

		private IeDedicatedInfoCDMA2000 m_OptionaldedicatedInfoCDMA2000_HRPD;

		private IeDLInformationTransfer_v8a0_IEs m_OptionalnonCriticalExtension;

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

		public byte _choice_2
		{
			get
			{
				return m__choice_2;
			}
			internal set
			{
				m__choice_2 = value;
			}
		}

		public IeDedicatedInfoNAS OptionaldedicatedInfoNAS
		{
			get
			{
				return m_OptionaldedicatedInfoNAS;
			}
			internal set
			{
				m_OptionaldedicatedInfoNAS = value;
			}
		}

		public IeDedicatedInfoCDMA2000 OptionaldedicatedInfoCDMA2000_1XRTT
		{
			get
			{
				return m_OptionaldedicatedInfoCDMA2000_1XRTT;
			}
			internal set
			{
				m_OptionaldedicatedInfoCDMA2000_1XRTT = value;
			}
		}

		public IeDedicatedInfoCDMA2000 OptionaldedicatedInfoCDMA2000_HRPD
		{
			get
			{
				return m_OptionaldedicatedInfoCDMA2000_HRPD;
			}
			internal set
			{
				m_OptionaldedicatedInfoCDMA2000_HRPD = value;
			}
		}

		public IeDLInformationTransfer_v8a0_IEs OptionalnonCriticalExtension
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
			ieAsn1OptionalBitmap.Decode(frame, cursor, context, 1);
			BitmapOfOptionalFlags = ieAsn1OptionalBitmap;
			_choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
			switch (_choice_2)
			{
			case 0:
			{
				IeDedicatedInfoNAS ieDedicatedInfoNAS = new IeDedicatedInfoNAS();
				ieDedicatedInfoNAS.Decode(frame, cursor, context);
				OptionaldedicatedInfoNAS = ieDedicatedInfoNAS;
				break;
			}
			case 1:
			{
				IeDedicatedInfoCDMA2000 ieDedicatedInfoCDMA = new IeDedicatedInfoCDMA2000();
				ieDedicatedInfoCDMA.Decode(frame, cursor, context);
				OptionaldedicatedInfoCDMA2000_1XRTT = ieDedicatedInfoCDMA;
				break;
			}
			case 2:
			{
				IeDedicatedInfoCDMA2000 ieDedicatedInfoCDMA = new IeDedicatedInfoCDMA2000();
				ieDedicatedInfoCDMA.Decode(frame, cursor, context);
				OptionaldedicatedInfoCDMA2000_HRPD = ieDedicatedInfoCDMA;
				break;
			}
			}
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				IeDLInformationTransfer_v8a0_IEs ieDLInformationTransfer_v8a = new IeDLInformationTransfer_v8a0_IEs();
				ieDLInformationTransfer_v8a.Decode(frame, cursor, context);
				OptionalnonCriticalExtension = ieDLInformationTransfer_v8a;
			}
		}

		public IeDLInformationTransfer_r8_IEs()
		{
		}
	}
}
