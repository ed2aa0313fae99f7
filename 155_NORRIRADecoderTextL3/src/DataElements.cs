using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Diagnostics.CodeAnalysis;
using System.CodeDom.Compiler ;

using NORRIRA.Decoder.Framework.Text;
namespace NORRIRA.Decoder.Text.L3 {

// generated, do not edit

[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public static class IeGatTLLI {

    public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeGatTLLI ie, FormatData formatData, TextDecoderContext context ) {
        formatData.BeginIE( IeTlli.GetName(ie.cause), IeTlli.GetValueText(ie.cause) );
            IeTlli.FormatIE(ie.cause, formatData, context );
        formatData.EndIE();
    }

    public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeGatTLLI ie) {
        return string.Empty;
    }

    public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeGatTLLI ie) {
        return "TLLI";
    }
}

[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public static class IeAPRadioIdentity {

    public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeAPRadioIdentity ie, FormatData formatData, TextDecoderContext context ) {
        formatData.AddField("Spare", ie.Spare);
        formatData.AddField("Type", string.Format("({0}) {1}",ie.Type, global::NORRIRA.Decoder.Text.L3.Tables.APRadioIdTypeTable.Lookup(ie.Type)) );
        formatData.AddField("address", string.Format("{0:X2}.{1:X2}.{2:X2}.{3:X2}.{4:X2}.{5:X2}",ie.address1, ie.address2, ie.address3, ie.address4, ie.address5, ie.address6) );
    }

    public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeAPRadioIdentity ie) {
        return string.Empty;
    }

    public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeAPRadioIdentity ie) {
        return "Access Identity";
    }
}

[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public static class IeGatSapiId {

    public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeGatSapiId ie, FormatData formatData, TextDecoderContext context ) {
        formatData.AddField("SAPI Id", string.Format("({0}) {1}",ie.id, global::NORRIRA.Decoder.Text.L3.Tables.SapiIdTypeTable.Lookup(ie.id)) );
    }

    public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeGatSapiId ie) {
        return string.Empty;
    }

    public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeGatSapiId ie) {
        return "Establishment Cause";
    }
}

[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public static class IeTU3920Timer {

    public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeTU3920Timer ie, FormatData formatData, TextDecoderContext context ) {
        formatData.AddField("value", ie.value);
    }

    public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeTU3920Timer ie) {
        return string.Empty;
    }

    public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeTU3920Timer ie) {
        return "TU3920 Timer";
    }
}

[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public static class IeGAPSRTCActivationStatus {

    public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeGAPSRTCActivationStatus ie, FormatData formatData, TextDecoderContext context ) {
        formatData.AddField("Length", ie.Length);
        formatData.AddField("cause", ie.cause);
    }

    public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeGAPSRTCActivationStatus ie) {
        return string.Empty;
    }

    public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeGAPSRTCActivationStatus ie) {
        return "GAPSRTCActivationStatus";
    }
}

[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public static class IeRtpRedundancyConfiguration {

    public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeRtpRedundancyConfiguration ie, FormatData formatData, TextDecoderContext context ) {
        string idx = string.Empty;
        if( ie.Data != null ) {
            formatData.BeginArray("Configuration",string.Empty);
            foreach(var item in ie.Data) {
                formatData.BeginArrayItem( idx );
                    formatData.AddField("Codec Mode", string.Format("({0}) {1}",item.CodecMode, global::NORRIRA.Decoder.Text.L3.Tables.RedCodecModeTypeTable.Lookup(item.CodecMode)) );
                    formatData.AddField("Window Size", string.Format("({0}) {1}",item.WindowSize, global::NORRIRA.Decoder.Text.L3.Tables.RedWindowSizeTypeTable.Lookup(item.WindowSize)) );
                formatData.EndArrayItem();
            }
            formatData.EndArray();
        }
    }

    public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeRtpRedundancyConfiguration ie) {
        return string.Empty;
    }

    public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeRtpRedundancyConfiguration ie) {
        return "RTP Redundancy Configuration";
    }
}

[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public static class IeUTRANClassmark {

    public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeUTRANClassmark ie, FormatData formatData, TextDecoderContext context ) {
        formatData.BeginIE( IeInterRATHandoverInfo.GetName(ie.hoInfo), IeInterRATHandoverInfo.GetValueText(ie.hoInfo) );
            IeInterRATHandoverInfo.FormatIE(ie.hoInfo, formatData, context );
        formatData.EndIE();
    }

    public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeUTRANClassmark ie) {
        return string.Empty;
    }

    public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeUTRANClassmark ie) {
        return "UTRAN Classmark";
    }
}

[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public static class IeGatSuspensionCause {

    public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeGatSuspensionCause ie, FormatData formatData, TextDecoderContext context ) {
        formatData.BeginIE( IeSuspensionCause.GetName(ie.cause), IeSuspensionCause.GetValueText(ie.cause) );
            IeSuspensionCause.FormatIE(ie.cause, formatData, context );
        formatData.EndIE();
    }

    public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeGatSuspensionCause ie) {
        return string.Empty;
    }

    public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeGatSuspensionCause ie) {
        return "Suspension Cause";
    }
}

[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public static class IeRtpUdpPort {

    public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeRtpUdpPort ie, FormatData formatData, TextDecoderContext context ) {
        formatData.AddField("value", ie.value);
    }

    public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeRtpUdpPort ie) {
        return string.Empty;
    }

    public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeRtpUdpPort ie) {
        return "RTP UDP Port";
    }
}

[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public static class IeGatMultiRateConfiguration {

    public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeGatMultiRateConfiguration ie, FormatData formatData, TextDecoderContext context ) {
        formatData.AddField("mrVersion", ie.mrVersion);
        formatData.AddField("nscb", ie.nscb);
        formatData.AddField("icmi", ie.icmi);
        formatData.AddField("startMode", ie.startMode);
        if( ie.OptionalsetOfAmrCodecModesVersion1 != null) {
            formatData.BeginIE( "setOfAmrCodecModes" , IeSetOfAmrCodecModes_SpeechVersion1.GetValueText(ie.OptionalsetOfAmrCodecModesVersion1) );
                IeSetOfAmrCodecModes_SpeechVersion1.FormatIE(ie.OptionalsetOfAmrCodecModesVersion1, formatData, context );
            formatData.EndIE();
        }
        if( ie.OptionalsetOfAmrCodecModesVersion2 != null) {
            formatData.BeginIE( "setOfAmrCodecModes" , IeSetOfAmrCodecModes_SpeechVersion2.GetValueText(ie.OptionalsetOfAmrCodecModesVersion2) );
                IeSetOfAmrCodecModes_SpeechVersion2.FormatIE(ie.OptionalsetOfAmrCodecModesVersion2, formatData, context );
            formatData.EndIE();
        }
        if( ie.OptionalUnknownSpeechVersion != null) {
            formatData.BeginIE( SharedUtility.IeDummyIE.GetName(ie.OptionalUnknownSpeechVersion) , SharedUtility.IeDummyIE.GetValueText(ie.OptionalUnknownSpeechVersion) );
                SharedUtility.IeDummyIE.FormatIE(ie.OptionalUnknownSpeechVersion, formatData, context );
            formatData.EndIE();
        }
        if( ie.OptionalTHRESHOLD_1 != null) {
            formatData.AddField("threshold1", ie.OptionalTHRESHOLD_1.threshold1);
            formatData.AddField("hysteresis1", ie.OptionalTHRESHOLD_1.hysteresis1);
        }
        if( ie.OptionalTHRESHOLD_2 != null) {
            formatData.AddField("threshold2", ie.OptionalTHRESHOLD_2.threshold2);
            formatData.AddField("hysteresis2", ie.OptionalTHRESHOLD_2.hysteresis2);
        }
        if( ie.OptionalTHRESHOLD_3 != null) {
            formatData.AddField("threshold3", ie.OptionalTHRESHOLD_3.threshold3);
            formatData.AddField("hysteresis3", ie.OptionalTHRESHOLD_3.hysteresis3);
        }
    }

    public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeGatMultiRateConfiguration ie) {
        return string.Empty;
    }

    public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeGatMultiRateConfiguration ie) {
        return "Multi-rate Configuration";
    }
}

[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public static class IeDefaultGANCSEGWIPaddress {

    public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeDefaultGANCSEGWIPaddress ie, FormatData formatData, TextDecoderContext context ) {
        formatData.BeginIE( "adr" , IeTvpGanIpAddress.GetValueText(ie.adr) );
            IeTvpGanIpAddress.FormatIE(ie.adr, formatData, context );
        formatData.EndIE();
    }

    public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeDefaultGANCSEGWIPaddress ie) {
        return string.Empty;
    }

    public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeDefaultGANCSEGWIPaddress ie) {
        return "Default GANC-SEGW IP Address";
    }
}

[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public static class IeGatMessageAuthenticationCode {

    public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeGatMessageAuthenticationCode ie, FormatData formatData, TextDecoderContext context ) {
        string idx = string.Empty;
        if( ie.Code != null ) {
            formatData.BeginArray("Code",string.Empty);
            foreach(var item in ie.Code) {
                idx = string.Format("{0}",item);
                formatData.BeginArrayItem( idx );
                formatData.EndArrayItem();
            }
            formatData.EndArray();
        }
    }

    public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeGatMessageAuthenticationCode ie) {
        return string.Empty;
    }

    public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeGatMessageAuthenticationCode ie) {
        return "Message Authentication Code";
    }
}

[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public static class IeTU4003Timer {

    public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeTU4003Timer ie, FormatData formatData, TextDecoderContext context ) {
        formatData.AddField("value", ie.value);
    }

    public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeTU4003Timer ie) {
        return string.Empty;
    }

    public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeTU4003Timer ie) {
        return "TU4003 Timer";
    }
}

[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public static class IeAPLocation {

    public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeAPLocation ie, FormatData formatData, TextDecoderContext context ) {
        string idx = string.Empty;
        if( ie.Data != null ) {
            formatData.BeginArray("Data",string.Empty);
            foreach(var item in ie.Data) {
                idx = string.Format("{0}",item);
                formatData.BeginArrayItem( idx );
                formatData.EndArrayItem();
            }
            formatData.EndArray();
        }
    }

    public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeAPLocation ie) {
        return string.Empty;
    }

    public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeAPLocation ie) {
        return "AP Location";
    }
}

[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public static class IeTU3910Timer {

    public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeTU3910Timer ie, FormatData formatData, TextDecoderContext context ) {
        formatData.AddField("value", ie.value);
    }

    public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeTU3910Timer ie) {
        return string.Empty;
    }

    public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeTU3910Timer ie) {
        return "TU3910 Timer";
    }
}

[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public static class IeGeographicLocation {

    public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeGeographicLocation ie, FormatData formatData, TextDecoderContext context ) {
        formatData.AddField("Shape", string.Format("({0}) {1}",ie.Shape, global::NORRIRA.Decoder.Text.L3.Tables.ShapeTypeTable.Lookup(ie.Shape)) );
        formatData.AddField("Reserved", ie.Reserved);
        string idx = string.Empty;
        if( ie.Data != null ) {
            formatData.BeginArray("Data",string.Empty);
            foreach(var item in ie.Data) {
                idx = string.Format("{0}",item);
                formatData.BeginArrayItem( idx );
                formatData.EndArrayItem();
            }
            formatData.EndArray();
        }
    }

    public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeGeographicLocation ie) {
        return string.Empty;
    }

    public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeGeographicLocation ie) {
        return "Geographic Location";
    }
}

[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public static class IeDefaultGANCFQDN {

    public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeDefaultGANCFQDN ie, FormatData formatData, TextDecoderContext context ) {
        formatData.BeginIE( "DNS Name" , IeAccessPointName_DnsName.GetValueText(ie.Name) );
            IeAccessPointName_DnsName.FormatIE(ie.Name, formatData, context );
        formatData.EndIE();
    }

    public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeDefaultGANCFQDN ie) {
        return string.Empty;
    }

    public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeDefaultGANCFQDN ie) {
        return "Default GANC FQDN";
    }
}

[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public static class IePSHandoverToGERANCommand {

    public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IePSHandoverToGERANCommand ie, FormatData formatData, TextDecoderContext context ) {
        formatData.BeginIE( IeRlcMacMessage.GetName(ie.msg), IeRlcMacMessage.GetValueText(ie.msg) );
            IeRlcMacMessage.FormatIE(ie.msg, formatData, context );
        formatData.EndIE();
    }

    public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IePSHandoverToGERANCommand ie) {
        return string.Empty;
    }

    public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IePSHandoverToGERANCommand ie) {
        return "PSHandoverToGERANCommand";
    }
}

[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public static class IeGatGprsResumption {

    public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeGatGprsResumption ie, FormatData formatData, TextDecoderContext context ) {
        formatData.AddField("Spare", ie.Spare);
        formatData.BeginIE( IeGprsResumption.GetName(ie.resumption), IeGprsResumption.GetValueText(ie.resumption) );
            IeGprsResumption.FormatIE(ie.resumption, formatData, context );
        formatData.EndIE();
    }

    public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeGatGprsResumption ie) {
        return string.Empty;
    }

    public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeGatGprsResumption ie) {
        return "GPRS Resumption";
    }
}

[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public static class IeUtranReceivedSignalLevelList {

    public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeUtranReceivedSignalLevelList ie, FormatData formatData, TextDecoderContext context ) {
        string idx = string.Empty;
        if( ie.LevelList != null ) {
            formatData.BeginArray("Ec/No RSCP  list",string.Empty);
            foreach(var item in ie.LevelList) {
                formatData.BeginArrayItem( idx );
                    string ecNoText = string.Empty;
                    if( item.EcNo == 0) { ecNoText = "below  -24 [dB]" ; } else { ecNoText = string.Format("{0:f2} [dB]",-24 + ( item.EcNo - 1) / 2.0); }
                    formatData.AddField("Ec/No", ecNoText);

                    formatData.AddField("RSCP", string.Format("{0} [dBm]",-116 + item.RSCP ));
                formatData.EndArrayItem();
            }
            formatData.EndArray();
        }
    }

    public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeUtranReceivedSignalLevelList ie) {
        return string.Empty;
    }

    public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeUtranReceivedSignalLevelList ie) {
        return "UTRAN Received Signal Level List";
    }
}

[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public static class IeGANControlChannelDescription {

    public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeGANControlChannelDescription ie, FormatData formatData, TextDecoderContext context ) {
        formatData.AddField("MSC Release", string.Format("({0}) {1}",ie.MSCR, global::NORRIRA.Decoder.Text.L3.Tables.MSCRTypeTable.Lookup(ie.MSCR)) );
        formatData.AddField("Attach-detach allowed", string.Format("({0}) {1}",ie.ATT, global::NORRIRA.Decoder.Text.L3.Tables.GanATTTypeTable.Lookup(ie.ATT)) );
        formatData.AddField("Dual Transfer Mode of Operation by network", string.Format("({0}) {1}",ie.DTM, global::NORRIRA.Decoder.Text.L3.Tables.DTMTypeTable.Lookup(ie.DTM)) );
        formatData.AddField("GPRS Availability", string.Format("({0}) {1}",ie.GPRS, global::NORRIRA.Decoder.Text.L3.Tables.GPRSTypeTable.Lookup(ie.GPRS)) );
        formatData.AddField("Network Mode of Operation", string.Format("({0}) {1}",ie.ELTARIO, global::NORRIRA.Decoder.Text.L3.Tables.ELTARIOTypeTable.Lookup(ie.ELTARIO)) );
        formatData.AddField("Early Classmark Sending Control", string.Format("({0}) {1}",ie.ECMC, global::NORRIRA.Decoder.Text.L3.Tables.ECMCTypeTable.Lookup(ie.ECMC)) );
        formatData.BeginIE( IeT3212.GetName(ie.T3212), IeT3212.GetValueText(ie.T3212) );
            IeT3212.FormatIE(ie.T3212, formatData, context );
        formatData.EndIE();
        formatData.BeginIE( IeRoutingAreaCode.GetName(ie.rac), IeRoutingAreaCode.GetValueText(ie.rac) );
            IeRoutingAreaCode.FormatIE(ie.rac, formatData, context );
        formatData.EndIE();
        formatData.AddField("PS Handover indicator", string.Format("({0}) {1}",ie.PSHO, global::NORRIRA.Decoder.Text.L3.Tables.PSHOTypeTable.Lookup(ie.PSHO)) );
        formatData.AddField("3G Early Classmark Sending Restriction", string.Format("({0}) {1}",ie.TREE_GECS, global::NORRIRA.Decoder.Text.L3.Tables.TREE_GECSTypeTable.Lookup(ie.TREE_GECS)) );
        formatData.AddField("PFC_FEATURE_MODE", string.Format("({0}) {1}",ie.PFCFM, global::NORRIRA.Decoder.Text.L3.Tables.PFCFMTypeTable.Lookup(ie.PFCFM)) );
        formatData.AddField("Call re-establishment allowed ", string.Format("({0}) {1}",ie.RE, global::NORRIRA.Decoder.Text.L3.Tables.RETypeTable.Lookup(ie.RE)) );
        formatData.AddField("Emergency Call Mode Preference", string.Format("({0}) {1}",ie.ECMP, global::NORRIRA.Decoder.Text.L3.Tables.ECMPTypeTable.Lookup(ie.ECMP)) );
        formatData.AddField("Emergency Call Mode Preference", string.Format("({0}) {1}",ie.SGSNR, global::NORRIRA.Decoder.Text.L3.Tables.SGSNRTypeTable.Lookup(ie.SGSNR)) );
        formatData.AddField("Access Control Class 15", ie.AC_C15);
        formatData.AddField("Access Control Class 14", ie.AC_C14);
        formatData.AddField("Access Control Class 13", ie.AC_C13);
        formatData.AddField("Access Control Class 12", ie.AC_C12);
        formatData.AddField("Access Control Class 11", ie.AC_C11);
        formatData.AddField("Access Control Class 10", ie.AC_C10);
        formatData.AddField("Access Control Class 09", ie.AC_C09);
        formatData.AddField("Access Control Class 08", ie.AC_C08);
        formatData.AddField("Access Control Class 07", ie.AC_C07);
        formatData.AddField("Access Control Class 06", ie.AC_C06);
        formatData.AddField("Access Control Class 05", ie.AC_C05);
        formatData.AddField("Access Control Class 04", ie.AC_C04);
        formatData.AddField("Access Control Class 03", ie.AC_C03);
        formatData.AddField("Access Control Class 02", ie.AC_C02);
        formatData.AddField("Access Control Class 01", ie.AC_C01);
        formatData.AddField("Access Control Class 00", ie.AC_C00);
    }

    public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeGANControlChannelDescription ie) {
        return string.Empty;
    }

    public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeGANControlChannelDescription ie) {
        return "GAN ControlChannel Description";
    }
}

[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public static class IeTU4004Timer {

    public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeTU4004Timer ie, FormatData formatData, TextDecoderContext context ) {
        formatData.AddField("value", ie.value);
    }

    public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeTU4004Timer ie) {
        return string.Empty;
    }

    public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeTU4004Timer ie) {
        return "TU4004 Timer";
    }
}

[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public static class IeGatLocationAreaIdentification {

    public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeGatLocationAreaIdentification ie, FormatData formatData, TextDecoderContext context ) {
        formatData.BeginIE( IeLocationAreaIdentification.GetName(ie.LAI), IeLocationAreaIdentification.GetValueText(ie.LAI) );
            IeLocationAreaIdentification.FormatIE(ie.LAI, formatData, context );
        formatData.EndIE();
    }

    public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeGatLocationAreaIdentification ie) {
        return string.Empty;
    }

    public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeGatLocationAreaIdentification ie) {
        return "Location Area Identification";
    }
}

[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public static class IeQoS {

    public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeQoS ie, FormatData formatData, TextDecoderContext context ) {
        formatData.AddField("Length", ie.Length);
        formatData.AddField("Spare", ie.Spare);
        formatData.AddField("RLC_MODE", ie.RLC_MODE);
        formatData.AddField("RADIO_PRIORITY", ie.RADIO_PRIORITY);
        formatData.AddField("PEAK_THROUGHPUT_CLASS", ie.PEAK_THROUGHPUT_CLASS);
    }

    public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeQoS ie) {
        return string.Empty;
    }

    public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeQoS ie) {
        return "QoS";
    }
}

[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public static class IeUserDataRate {

    public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeUserDataRate ie, FormatData formatData, TextDecoderContext context ) {
        formatData.AddField("Length", ie.Length);
        formatData.AddField("rate", ie.rate);
    }

    public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeUserDataRate ie) {
        return string.Empty;
    }

    public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeUserDataRate ie) {
        return "UserDataRate";
    }
}

[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public static class IeResetIndicator {

    public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeResetIndicator ie, FormatData formatData, TextDecoderContext context ) {
        formatData.AddField("Length", ie.Length);
        formatData.AddField("Spare", ie.Spare);
        formatData.AddField("RI", ie.RI);
    }

    public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeResetIndicator ie) {
        return string.Empty;
    }

    public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeResetIndicator ie) {
        return "ResetIndicator";
    }
}
}
