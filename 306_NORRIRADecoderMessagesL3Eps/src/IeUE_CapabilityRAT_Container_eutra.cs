using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3Eps
{
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeUE_CapabilityRAT_Container_Eutra
	{
		private IeAsn1PerSemiConstrainedWholeNumber m_length;

		private IeUE_EUTRA_Capability m_ueEutraCapability;

		public IeAsn1PerSemiConstrainedWholeNumber length
		{
			get
			{
				return m_length;
			}
			internal set
			{
				m_length = value;
			}
		}

		public IeUE_EUTRA_Capability ueEutraCapability
		{
			get
			{
				return m_ueEutraCapability;
			}
			internal set
			{
				m_ueEutraCapability = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeAsn1PerSemiConstrainedWholeNumber ieAsn1PerSemiConstrainedWholeNumber = new IeAsn1PerSemiConstrainedWholeNumber();
			ieAsn1PerSemiConstrainedWholeNumber.Decode(frame, cursor, context);
			length = ieAsn1PerSemiConstrainedWholeNumber;
			cursor.PushBitLimit(length.value * 8);
			try
			{
				IeUE_EUTRA_Capability ieUE_EUTRA_Capability = new IeUE_EUTRA_Capability();
				ieUE_EUTRA_Capability.Decode(frame, cursor, context);
				ueEutraCapability = ieUE_EUTRA_Capability;
			}
			finally
			{
				cursor.PopBitLimit();
			}
		}

		public IeUE_CapabilityRAT_Container_Eutra()
		{
		}
	}
}
