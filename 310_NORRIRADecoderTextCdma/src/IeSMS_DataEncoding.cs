using System.Text;
using System.CodeDom.Compiler;

using NORRIRA.Decoder;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.Decoder.Text.SharedUtility;


namespace NORRIRA.Decoder.Text.Cdma {
/// <summary>
/// Text decoding for the IeSMS_DataEncoding class.
/// </summary>
[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public static class IeSMS_DataEncoding {

/// <summary>
/// Adds formatting information to a FormatData object for IeSMS_DataEncoding.
/// </summary>
public static void FormatIE( this NORRIRA.Decoder.Messages.Cdma.IeSMS_DataEncoding ie, FormatData formatData, TextDecoderContext context ) {
	
	// If optional choice is as follows ...
	if (ie.OptionalOctetUnspecified != null) {
		// Begin optional choice group "OctetUnspecified".
		formatData.BeginIE(IeHexString_8bit.GetName(ie.OptionalOctetUnspecified), IeHexString_8bit.GetValueText(ie.OptionalOctetUnspecified));
		IeHexString_8bit.FormatIE(ie.OptionalOctetUnspecified, formatData, context);
		formatData.EndIE();
	}

	// If optional choice is as follows ...
	if (ie.OptionalExtendedProtocolMessage != null) {
		// Begin optional choice group "ExtendedProtocolMessage".
		formatData.BeginIE(IeExtendedProtocolMessage.GetName(ie.OptionalExtendedProtocolMessage), IeExtendedProtocolMessage.GetValueText(ie.OptionalExtendedProtocolMessage));
		IeExtendedProtocolMessage.FormatIE(ie.OptionalExtendedProtocolMessage, formatData, context);
		formatData.EndIE();
	}

	// If optional choice is as follows ...
	if (ie.Optional_7bitASCII != null) {
		// Begin optional choice group "_7bitASCII".
		formatData.BeginIE(Ie_7bitASCII.GetName(ie.Optional_7bitASCII), Ie_7bitASCII.GetValueText(ie.Optional_7bitASCII));
		Ie_7bitASCII.FormatIE(ie.Optional_7bitASCII, formatData, context);
		formatData.EndIE();
	}

	// If optional choice is as follows ...
	if (ie.OptionalIA5 != null) {
		// Begin optional choice group "IA5".
		formatData.BeginIE(IeIA5.GetName(ie.OptionalIA5), IeIA5.GetValueText(ie.OptionalIA5));
		IeIA5.FormatIE(ie.OptionalIA5, formatData, context);
		formatData.EndIE();
	}

	// If optional choice is as follows ...
	if (ie.OptionalUNICODE != null) {
		// Begin optional choice group "UNICODE".
		formatData.BeginIE(IeUNICODE.GetName(ie.OptionalUNICODE), IeUNICODE.GetValueText(ie.OptionalUNICODE));
		IeUNICODE.FormatIE(ie.OptionalUNICODE, formatData, context);
		formatData.EndIE();
	}

	// If optional choice is as follows ...
	if (ie.OptionalShift_JIS != null) {
		// Begin optional choice group "Shift_JIS".
		formatData.BeginIE(IeShift_JIS.GetName(ie.OptionalShift_JIS), IeShift_JIS.GetValueText(ie.OptionalShift_JIS));
		IeShift_JIS.FormatIE(ie.OptionalShift_JIS, formatData, context);
		formatData.EndIE();
	}

	// If optional choice is as follows ...
	if (ie.OptionalKorean != null) {
		// Begin optional choice group "Korean".
		formatData.BeginIE(IeKorean.GetName(ie.OptionalKorean), IeKorean.GetValueText(ie.OptionalKorean));
		IeKorean.FormatIE(ie.OptionalKorean, formatData, context);
		formatData.EndIE();
	}

	// If optional choice is as follows ...
	if (ie.OptionalLatin_Hebrew != null) {
		// Begin optional choice group "Latin_Hebrew".
		formatData.BeginIE(IeLatin_Hebrew.GetName(ie.OptionalLatin_Hebrew), IeLatin_Hebrew.GetValueText(ie.OptionalLatin_Hebrew));
		IeLatin_Hebrew.FormatIE(ie.OptionalLatin_Hebrew, formatData, context);
		formatData.EndIE();
	}

	// If optional choice is as follows ...
	if (ie.OptionalLatin != null) {
		// Begin optional choice group "Latin".
		formatData.BeginIE(IeLatin.GetName(ie.OptionalLatin), IeLatin.GetValueText(ie.OptionalLatin));
		IeLatin.FormatIE(ie.OptionalLatin, formatData, context);
		formatData.EndIE();
	}

	// If optional GSM_7bitDefaultAlphabet is present, include it ...
	if (ie.OptionalGSM_7bitDefaultAlphabet != null) {
		// Add the IeGSM_7bitDefaultAlphabet to our formatted text.
		formatData.BeginIE( IeGSM_7bitDefaultAlphabet.GetName(ie.OptionalGSM_7bitDefaultAlphabet), IeGSM_7bitDefaultAlphabet.GetValueText(ie.OptionalGSM_7bitDefaultAlphabet) );
		IeGSM_7bitDefaultAlphabet.FormatIE( ie.OptionalGSM_7bitDefaultAlphabet, formatData, context );
		formatData.EndIE();
	}

}

/// <summary>
/// Returns a text value for IeSMS_DataEncoding.
/// </summary>
public static string GetValueText( this NORRIRA.Decoder.Messages.Cdma.IeSMS_DataEncoding ie ) {
	return "";
}

/// <summary>
/// Returns a text name for IeSMS_DataEncoding.
/// </summary>
public static string GetName( this NORRIRA.Decoder.Messages.Cdma.IeSMS_DataEncoding ie ) {
	return "SMS_DataEncoding";
}

}

} // Namespace
