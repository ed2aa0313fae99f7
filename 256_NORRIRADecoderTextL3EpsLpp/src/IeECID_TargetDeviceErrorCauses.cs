namespace NORRIRA.Decoder.Text.L3EpsLpp
{
    using System.CodeDom.Compiler;
    using System.Runtime.CompilerServices;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.Decoder.Messages.L3EpsLpp;
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeECID_TargetDeviceErrorCauses
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3EpsLpp.IeECID_TargetDeviceErrorCauses ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("extensionMarker", ie.extensionMarker0);
            if (ie.Optionalcause != null)
            {
                string text2 = string.Empty;
                if ((ie.Optionalcause == 0))
                {
                    text2 = "undefined";
                }
                else
                {
                    if ((ie.Optionalcause == 1))
                    {
                        text2 = "requestedMeasurementNotAvailable";
                    }
                    else
                    {
                        if ((ie.Optionalcause == 2))
                        {
                            text2 = "notAllRequestedMeasurementssPossible";
                        }
                        else
                        {
                            text2 = "ERROR ENUMERATION OUT OF RANGE";
                        }
                    }
                }
                formatData.AddField("cause", text2, new object[0]);
            }
            if (ie.OptionalcauseExtension != null)
            {
                formatData.BeginIE("cause-extension", "C-SEMIUNCONSTRAINED");
                IeAsn1PerSemiConstrainedWholeNumber.FormatIE(ie.OptionalcauseExtension, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalExtension != null)
            {
                IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);
            }
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3EpsLpp.IeECID_TargetDeviceErrorCauses ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3EpsLpp.IeECID_TargetDeviceErrorCauses ie)
        {
            return "ECID-TargetDeviceErrorCauses";
        }
    }
}
