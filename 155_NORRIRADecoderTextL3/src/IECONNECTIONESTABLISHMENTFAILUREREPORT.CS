#pragma warning disable 108

using System.IO;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text; 

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// File generated using EMPSL 2.0
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static partial class IeConnectionEstablishmentFailureReport
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeConnectionEstablishmentFailureReport ie, FormatData formatData, TextDecoderContext context)
        {
            /// IntegerTypeWithRange
            formatData.AddField("timeSinceFailure", ie.timeSinceFailure);
            string stringChoice = string.Empty;
            if ((ie._choice_2 == 0))
            {
                stringChoice = "fdd";
            }
            else if ((ie._choice_2 == 1))
            {
                stringChoice = "tdd";
            }
            else
            {
                stringChoice = "ERROR Unknown choice";
            }

            formatData.AddField("modeSpecificInfo", stringChoice);
            if (ie.OptionalfddloggedConnectionEstablishmentFailureInfo != null)
            {
                formatData.BeginIE("loggedConnectionEstablishmentFailureInfo", IeLoggedConnectionEstablishmentFailureInfo_FDD.GetValueText(ie.OptionalfddloggedConnectionEstablishmentFailureInfo));
                IeLoggedConnectionEstablishmentFailureInfo_FDD.FormatIE(ie.OptionalfddloggedConnectionEstablishmentFailureInfo, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionaltddloggedConnectionEstablishmentFailureInfo != null)
            {
                formatData.BeginIE("loggedConnectionEstablishmentFailureInfo", IeLoggedConnectionEstablishmentFailureInfo_TDD128.GetValueText(ie.OptionaltddloggedConnectionEstablishmentFailureInfo));
                IeLoggedConnectionEstablishmentFailureInfo_TDD128.FormatIE(ie.OptionaltddloggedConnectionEstablishmentFailureInfo, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeConnectionEstablishmentFailureReport ie)
        {
            string valueString = string.Empty;

            return valueString;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeConnectionEstablishmentFailureReport ie)
        {
            return "ConnectionEstablishmentFailureReport";
        }

    }
}
