using System.CodeDom.Compiler;

using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3Eps
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSecurityAlgorithmConfig
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeSecurityAlgorithmConfig ie, FormatData formatData, TextDecoderContext context)
        {
            string tempString = string.Empty;
            formatData.AddField("Extension Marker", ie.extensionMarker0);
            if (ie.OptionalcipheringAlgorithm.HasValue)
            {
                switch (ie.OptionalcipheringAlgorithm)
                {
                    case 0:
                        tempString = "128-EEA0";
                        break;
                    case 1:
                        tempString = "128-EEA1";
                        break;
                    case 2:
                        tempString = "128-EEA2";
                        break;
                    case 3:
                        tempString = "128-EEA3";
                        break;
                    case 4:
                        tempString = "EEA4";
                        break;
                    case 5:
                        tempString = "EEA5";
                        break;
                    case 6:
                        tempString = "EEA6";
                        break;
                    case 7:
                        tempString = "EEA7";
                        break;
                    default:
                        tempString = "Unknown";
                        break;
                }

                formatData.AddField("ciphering Algorithm", tempString);
            }

            if (ie.OptionalcipheringAlgorithmExtension != null)
            {
                formatData.BeginIE("OptionalcipheringAlgorithmExtension", "SEM(0...15)");
                IeAsn1PerSemiConstrainedWholeNumber.FormatIE(ie.OptionalcipheringAlgorithmExtension, formatData, context);
                formatData.EndIE();
            }

            formatData.AddField("extensionMarker1", ie.extensionMarker1);
            if (ie.OptionalintegrityProtAlgorithm.HasValue)
            {
                switch (ie.OptionalintegrityProtAlgorithm)
                {
                    case 0:
                        tempString = "128-EIA0";
                        break;
                    case 1:
                        tempString = "128-EIA1";
                        break;
                    case 2:
                        tempString = "128-EIA2";
                        break;
                    case 3:
                        tempString = "EIA3";
                        break;
                    case 4:
                        tempString = "EIA4";
                        break;
                    case 5:
                        tempString = "EIA5";
                        break;
                    case 6:
                        tempString = "EIA6";
                        break;
                    case 7:
                        tempString = "EIA7";
                        break;
                    default:
                        tempString = "Unknown";
                        break;
                }

                formatData.AddField("integrityProtAlgorithm", tempString);
            }

            if (ie.OptionalintegrityProtAlgorithmExtension != null)
            {
                formatData.BeginIE("OptionalintegrityProtAlgorithmExtension", "SEM(0...15)");
                IeAsn1PerSemiConstrainedWholeNumber.FormatIE(ie.OptionalintegrityProtAlgorithmExtension, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeSecurityAlgorithmConfig ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeSecurityAlgorithmConfig ie)
        {
            return EpsConstants.IeName_IeSecurityAlgorithmConfig;
        }
    }
}
