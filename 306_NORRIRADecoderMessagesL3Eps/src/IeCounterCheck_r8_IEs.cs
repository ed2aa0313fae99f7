using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3Eps
{
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeCounterCheck_r8_IEs
	{
		private IeAsn1OptionalBitmap m_BitmapOfOptionalFlags;

		private IeDRB_CountMSB_InfoList m_drb_CountMSB_InfoList;

		private IeCounterCheck_v8a0_IEs m_OptionalnonCriticalExtension;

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

		public IeDRB_CountMSB_InfoList drb_CountMSB_InfoList
		{
			get
			{
				return m_drb_CountMSB_InfoList;
			}
			internal set
			{
				m_drb_CountMSB_InfoList = value;
			}
		}

		public IeCounterCheck_v8a0_IEs OptionalnonCriticalExtension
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
			IeDRB_CountMSB_InfoList ieDRB_CountMSB_InfoList = new IeDRB_CountMSB_InfoList();
			ieDRB_CountMSB_InfoList.Decode(frame, cursor, context);
			drb_CountMSB_InfoList = ieDRB_CountMSB_InfoList;
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				IeCounterCheck_v8a0_IEs ieCounterCheck_v8a = new IeCounterCheck_v8a0_IEs();
				ieCounterCheck_v8a.Decode(frame, cursor, context);
				OptionalnonCriticalExtension = ieCounterCheck_v8a;
			}
		}

		public IeCounterCheck_r8_IEs()
		{
		}
	}
}
