using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3Eps
{
	/// <summary>
	/// PDCP-Parameters-v1130
	/// Reference: 3GPP TS 36.331, clause 6.3.7.
	/// - Defines a structured item of data used within RRC messages.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable()]
	public class IePDCP_Parameters_v1130
	{
		// << Type internal members
	
		private IeAsn1OptionalBitmap m_BitmapOfOptionalFlags;
		private IeDummyIE m_Optionalpdcp_SN_Extension_r11;
		private IeDummyIE m_OptionalsupportRohcContextContinue_r11;
	
		// >> Type internal members
		
		// << Getter / Setter methods
		
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags
		{
			get { return m_BitmapOfOptionalFlags;}
			internal set { m_BitmapOfOptionalFlags = value;}
	
		}
	
		public IeDummyIE Optionalpdcp_SN_Extension_r11
		{
			get { return m_Optionalpdcp_SN_Extension_r11;}
			internal set { m_Optionalpdcp_SN_Extension_r11 = value;}
	
		}
	
		public IeDummyIE OptionalsupportRohcContextContinue_r11
		{
			get { return m_OptionalsupportRohcContextContinue_r11;}
			internal set { m_OptionalsupportRohcContextContinue_r11 = value;}
	
		}
	
		// >> Getter / Setter methods
		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
	
		// << TypeReferenceSpecification: L3Eps/IePDCP-Parameters-v1130.xml
    IeAsn1OptionalBitmap k0 = new IeAsn1OptionalBitmap();
    k0.Decode(frame, cursor, context, 2);
    BitmapOfOptionalFlags = k0;
		// 0000.... (optional flag)
		if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
		// OPTIONAL_BEGIN: pdcp_SN_Extension_r11
			IeDummyIE k1 = new IeDummyIE();
			k1.Decode(frame, cursor, context);
			Optionalpdcp_SN_Extension_r11 = k1;
		// OPTIONAL_END: pdcp_SN_Extension_r11
		} // 0000....
	
		// .... 0000 (optional flag)
		if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1)) {
		// OPTIONAL_BEGIN: supportRohcContextContinue_r11
			IeDummyIE k2 = new IeDummyIE();
			k2.Decode(frame, cursor, context);
			OptionalsupportRohcContextContinue_r11 = k2;
		// OPTIONAL_END: supportRohcContextContinue_r11
		} // .... 0000

		// >> TypeReferenceSpecification: L3Eps/IePDCP-Parameters-v1130.xml
	}
	}
}
