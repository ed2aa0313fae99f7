using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.L3Eps.Tables;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3Eps
{
    /// <summary>
    ///  decoder-script produced file
    /// </summary>
    // A generated C# static class with extension methods providing formated information
    // for IeMobilityFromEUTRACommand_r9_IEs objects

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMobilityFromEUTRACommand_r9_IEs
    {
         public static void FormatIE(
            this NORRIRA.Decoder.Messages.L3Eps.IeMobilityFromEUTRACommand_r9_IEs ie,
             FormatData formatData,
            TextDecoderContext context)
        {

            string cs_FallbackIndicator = string.Empty;
            if (ie.cs_FallbackIndicator == false)
            {
                cs_FallbackIndicator = "False";
            }
            else
            {
                cs_FallbackIndicator = "True";

            }
            formatData.AddField("CS_FallbackIndicator", cs_FallbackIndicator);


            if (ie.OptionalNormalScope != null)
            {
                string _choice_2 = string.Empty;
                switch (ie.OptionalNormalScope._choice_2)
                {
                    case 0:
                        {
                            _choice_2 = "Handover";
                            break;
                        }
                    case 1:
                        {
                            _choice_2 = "CellChangeOrder";
                            break;
                        }
                    case 2:
                        {
                            _choice_2 = "E_CSFB_r9";
                            break;
                        }
                    default:
                        {
                            _choice_2 = "handover";
                            break;
                        }
                }
                formatData.AddField("current[Choice]", _choice_2);
            }


            if (ie.OptionalNormalScope != null)
            {
                if (ie.OptionalNormalScope.Optionalhandover != null)
                {
                    formatData.BeginIE("Handover", IeHandover.GetValueText(ie.OptionalNormalScope.Optionalhandover));
                    IeHandover.FormatIE(ie.OptionalNormalScope.Optionalhandover, formatData, context);
                    formatData.EndIE();
                }
            }


            if (ie.OptionalNormalScope != null)
            {
                if (ie.OptionalNormalScope.OptionalcellChangeOrder != null)
                {
                    formatData.BeginIE("CellChangeOrder", IeCellChangeOrder.GetValueText(ie.OptionalNormalScope.OptionalcellChangeOrder));
                    IeCellChangeOrder.FormatIE(ie.OptionalNormalScope.OptionalcellChangeOrder, formatData, context);
                    formatData.EndIE();
                }
            }


            if (ie.OptionalNormalScope != null)
            {
                if (ie.OptionalNormalScope.Optionale_CSFB_r9 != null)
                {
                    formatData.BeginIE("E_CSFB_r9", IeE_CSFB_r9.GetValueText(ie.OptionalNormalScope.Optionale_CSFB_r9));
                    IeE_CSFB_r9.FormatIE(ie.OptionalNormalScope.Optionale_CSFB_r9, formatData, context);
                    formatData.EndIE();
                }
            }


            if (ie.OptionalExtendedScope != null)
            {
                formatData.AddField("current[Choice]", "handover");
                formatData.BeginIE(NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerSemiConstrainedWholeNumber.GetName(ie.OptionalExtendedScope.NumberOfExtendedBytes), NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerSemiConstrainedWholeNumber.GetValueText(ie.OptionalExtendedScope.NumberOfExtendedBytes));
                NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerSemiConstrainedWholeNumber.FormatIE(ie.OptionalExtendedScope.NumberOfExtendedBytes, formatData, context);
                formatData.EndIE();
            }


            if (ie.OptionalnonCriticalExtension != null)
            {
                formatData.BeginIE("NonCriticalExtension", IeMobilityFromEUTRACommand_v930_IEs.GetValueText(ie.OptionalnonCriticalExtension));
                IeMobilityFromEUTRACommand_v930_IEs.FormatIE(ie.OptionalnonCriticalExtension, formatData, context);
                formatData.EndIE();
            }


        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeMobilityFromEUTRACommand_r9_IEs ie)
        {
            return "";
        }


        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeMobilityFromEUTRACommand_r9_IEs ie)
        {
            return "IeMobilityFromEUTRACommand_r9_IEs";
        }

    }//end static class IeMobilityFromEUTRACommand_r9_IEs
}// end namespace NORRIRA.Decoder.Text.L3Eps
