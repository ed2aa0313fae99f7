using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Messages.L3;
using System.Linq;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
    using System.Linq;
    using System.Text;
    
    /// <summary>
    /// Code generator for L3 Formatter file
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeHandoverFromUTRANCommand_GERANIu_r5_IEs
    {
        /// <summary>
        /// Format ie implementation.
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeHandoverFromUTRANCommand_GERANIu_r5_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalactivationTime != null)
            {
                formatData.BeginIE("activationTime", IeActivationTime.GetValueText(ie.OptionalactivationTime));
                IeActivationTime.FormatIE(ie.OptionalactivationTime, formatData, context);
                formatData.EndIE();
            }

            var pF_frequency_BandTableEnumString = string.Empty;

            pF_frequency_BandTableEnumString = string.Format("{0}", Frequency_BandTable.Lookup(ie.frequency_Band));

            formatData.AddField("frequency-Band", pF_frequency_BandTableEnumString);

            var pF_geranIu_MessageTableEnumString = string.Empty;

            if (ie._choice_2 == 0)
            {
                pF_geranIu_MessageTableEnumString = "single-GERANIu-Message";
            }
            else if (ie._choice_2 == 1)
            {
                pF_geranIu_MessageTableEnumString = "geranIu-MessageList";
            }
            else
            {
                pF_geranIu_MessageTableEnumString = "ERROR Unknown choice";
            }

            formatData.AddField("geranIu-Message", pF_geranIu_MessageTableEnumString);

            if (ie.OptionalgeranIu_MessageListgeranIu_Messages != null)
            {
                formatData.BeginIE("geranIu-Messages", IeGERANIu_MessageList.GetValueText(ie.OptionalgeranIu_MessageListgeranIu_Messages));
                IeGERANIu_MessageList.FormatIE(ie.OptionalgeranIu_MessageListgeranIu_Messages, formatData, context);
                formatData.EndIE();
            }

        }

        /// <summary>
        /// Get the NamedValue text representation.
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeHandoverFromUTRANCommand_GERANIu_r5_IEs ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Get the Name to display in the Tree.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeHandoverFromUTRANCommand_GERANIu_r5_IEs ie)
        {
            return "HandoverFromUTRANCommand_GERANIu_r5_IEs";
        }
    }
}
