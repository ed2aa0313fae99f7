using System;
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
/// Text decoding for the IeCdmaLayer2Address_DL class.
/// </summary>
[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public static class IeCdmaLayer2Address_DL {

/// <summary>
/// Adds formatting information to a FormatData object for IeCdmaLayer2Address_DL.
/// </summary>
public static void FormatIE( this NORRIRA.Decoder.Messages.Cdma.IeCdmaLayer2Address_DL ie, FormatData formatData, TextDecoderContext context ) {
	
	// If optional IMSI_S is present, include it ...
	if (ie.OptionalIMSI_S != null) {
		// Add the Integer to our formatted text.
		formatData.AddField( "PhoneNumberUnknown", ie.OptionalIMSI_S.IMSI_S );
		// Add the Type to our formatted text.
		formatData.AddField( "ReservedSpare", ie.OptionalIMSI_S.RESERVED );
	}

	// If optional ESN is present, include it ...
	if (ie.OptionalESN != null) {
		// Add the Integer to our formatted text.
		formatData.AddField( "ESN", ie.OptionalESN.ESN );
	}

	// If optional choice is as follows ...
	if (ie.OptionalIMSI != null) {
		// Add the Integer to our formatted text.
		formatData.AddField( "ImsiClass", ie.OptionalIMSI.ImsiClass );
		
		// If optional choice is as follows ...
		if (ie.OptionalIMSI.OptionalCLASS0 != null) {
			// Add the Integer to our formatted text.
			formatData.AddField( "ImsiClassType", ie.OptionalIMSI.OptionalCLASS0.ImsiClassType );
			
			// If optional choice is as follows ...
			if (ie.OptionalIMSI.OptionalCLASS0.OptionalCLASS0_TYPE0 != null) {
				// Add the Type to our formatted text.
				formatData.AddField( "ReservedSpare", ie.OptionalIMSI.OptionalCLASS0.OptionalCLASS0_TYPE0.RESERVED );
			}
			
			// If optional choice is as follows ...
			if (ie.OptionalIMSI.OptionalCLASS0.OptionalCLASS0_TYPE1 != null) {
				// Add the Type to our formatted text.
				formatData.AddField( "ReservedSpare", ie.OptionalIMSI.OptionalCLASS0.OptionalCLASS0_TYPE1.RESERVED );
				// Add the Integer to our formatted text.
				formatData.AddField( "NumberOfIMSI_ADDR_NUM_IMSI_11_12", ie.OptionalIMSI.OptionalCLASS0.OptionalCLASS0_TYPE1.IMSI_11_12 );
			}
			
			// If optional choice is as follows ...
			if (ie.OptionalIMSI.OptionalCLASS0.OptionalCLASS0_TYPE2 != null) {
				// Add the Type to our formatted text.
				formatData.AddField( "ReservedSpare", ie.OptionalIMSI.OptionalCLASS0.OptionalCLASS0_TYPE2.RESERVED );
				// Add the Integer to our formatted text.
				formatData.AddField( "GALSAREN", ie.OptionalIMSI.OptionalCLASS0.OptionalCLASS0_TYPE2.GALSAREN );
			}
			
			// If optional choice is as follows ...
			if (ie.OptionalIMSI.OptionalCLASS0.OptionalCLASS0_TYPE3 != null) {
				// Add the Type to our formatted text.
				formatData.AddField( "ReservedSpare", ie.OptionalIMSI.OptionalCLASS0.OptionalCLASS0_TYPE3.RESERVED );
				// Add the Integer to our formatted text.
				formatData.AddField( "GALSAREN", ie.OptionalIMSI.OptionalCLASS0.OptionalCLASS0_TYPE3.GALSAREN );
				// Add the Integer to our formatted text.
				formatData.AddField( "NumberOfIMSI_ADDR_NUM_IMSI_11_12", ie.OptionalIMSI.OptionalCLASS0.OptionalCLASS0_TYPE3.IMSI_11_12 );
			}
		}
		
		// If optional choice is as follows ...
		if (ie.OptionalIMSI.OptionalCLASS1 != null) {
			// Add the Integer to our formatted text.
			formatData.AddField( "ImsiClassType", ie.OptionalIMSI.OptionalCLASS1.ImsiClassType );
			
			// If optional choice is as follows ...
			if (ie.OptionalIMSI.OptionalCLASS1.OptionalCLASS1_TYPE0 != null) {
				// Add the Type to our formatted text.
				formatData.AddField( "ReservedSpare", ie.OptionalIMSI.OptionalCLASS1.OptionalCLASS1_TYPE0.RESERVED );
				// Add the Integer to our formatted text.
				formatData.AddField( "IMSI_ADDR_NUM", ie.OptionalIMSI.OptionalCLASS1.OptionalCLASS1_TYPE0.IMSI_ADDR_NUM );
				// Add the Integer to our formatted text.
				formatData.AddField( "NumberOfIMSI_ADDR_NUM_IMSI_11_12", ie.OptionalIMSI.OptionalCLASS1.OptionalCLASS1_TYPE0.IMSI_11_12 );
			}
			
			// If optional choice is as follows ...
			if (ie.OptionalIMSI.OptionalCLASS1.OptionalCLASS1_TYPE1 != null) {
				// Add the Integer to our formatted text.
				formatData.AddField( "IMSI_ADDR_NUM", ie.OptionalIMSI.OptionalCLASS1.OptionalCLASS1_TYPE1.IMSI_ADDR_NUM );
				// Add the Integer to our formatted text.
				formatData.AddField( "GALSAREN", ie.OptionalIMSI.OptionalCLASS1.OptionalCLASS1_TYPE1.GALSAREN );
				// Add the Integer to our formatted text.
				formatData.AddField( "NumberOfIMSI_ADDR_NUM_IMSI_11_12", ie.OptionalIMSI.OptionalCLASS1.OptionalCLASS1_TYPE1.IMSI_11_12 );
			}
		}
		// Add the Integer to our formatted text.
		formatData.AddField( "PhoneNumberUnknown", ie.OptionalIMSI.IMSI_S );
	}

	// If optional TMSI is present, include it ...
	if (ie.OptionalTMSI != null) {
		// If optional choice is as follows ...
		if (ie.OptionalTMSI.OptionalADDR_LEN_more_then_4 != null) {
			// Begin optional choice group "ADDR_LEN_more_then_4".
			formatData.BeginIE("TMSI_ZONE", IeHexString_8bit.GetValueText(ie.OptionalTMSI.OptionalADDR_LEN_more_then_4.TMSI_ZONE));
			IeHexString_8bit.FormatIE(ie.OptionalTMSI.OptionalADDR_LEN_more_then_4.TMSI_ZONE, formatData, context);
			formatData.EndIE();
			
			// Add the Integer to our formatted text.
			formatData.AddField( "TMSI_CODE_ADDR", ie.OptionalTMSI.OptionalADDR_LEN_more_then_4.TMSI_CODE_ADDR );
		}
		
		// If optional choice is as follows ...
		if (ie.OptionalTMSI.OptionalADDR_LEN_more_then_4_else != null) {
			// Begin optional choice group "ADDR_LEN_more_then_4_else".
			formatData.BeginIE("TMSI_CODE_ADDR", IeVariableBitField.GetValueText(ie.OptionalTMSI.OptionalADDR_LEN_more_then_4_else.TMSI_CODE_ADDR));
			IeVariableBitField.FormatIE(ie.OptionalTMSI.OptionalADDR_LEN_more_then_4_else.TMSI_CODE_ADDR, formatData, context);
			formatData.EndIE();
		}
	}

	// If optional BC_ADDRESS is present, include it ...
	if (ie.OptionalBC_ADDR != null) {
		// Begin optional choice group "BC_ADDRESS".
		formatData.BeginIE("BC_ADDRESS", IeHexString_8bit.GetValueText(ie.OptionalBC_ADDR));
		IeHexString_8bit.FormatIE(ie.OptionalBC_ADDR, formatData, context);
		formatData.EndIE();
	}

	// If optional MORE_DATA is present, include it ...
	if (ie.OptionalMORE_DATA != null) {
		// MORE_DATA is of type IeHexString_8bit so we can print reuse the print stuff from there ...
		formatData.BeginIE( IeHexString_8bit.GetName(ie.OptionalMORE_DATA.data), IeHexString_8bit.GetValueText(ie.OptionalMORE_DATA.data) );
		IeHexString_8bit.FormatIE(ie.OptionalMORE_DATA.data, formatData, context );
		formatData.EndIE();
	}

}

/// <summary>
/// Returns a text value for IeCdmaLayer2Address_DL.
/// </summary>
public static string GetValueText( this NORRIRA.Decoder.Messages.Cdma.IeCdmaLayer2Address_DL ie ) {
	return "";
}

/// <summary>
/// Returns a text name for IeCdmaLayer2Address_DL.
/// </summary>
public static string GetName( this NORRIRA.Decoder.Messages.Cdma.IeCdmaLayer2Address_DL ie ) {
	return "CdmaLayer2Address_DL";
}

}

} // Namespace
