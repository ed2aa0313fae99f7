using NORRIRA.Decoder.Framework.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeNonGsmMessage
    {
        /// <summary>
        /// Formats the IE into the formatData
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeNonGsmMessage ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Non-GSM Protocol Discriminator", string.Format("({0}) {1}",ie.pd,Tables.SI18_NGM_PDTable.Lookup(ie.pd)));
            if ((ie.Optionalcontainer != null)) { 
                formatData.BeginIE("Message container", SharedUtility.IeHexString_8bit.GetValueText(ie.Optionalcontainer)); 
                NORRIRA.Decoder.Text.SharedUtility.IeHexString_8bit.FormatIE(ie.Optionalcontainer,formatData, context); 
                formatData.EndIE(); 
            }
            if ((ie.OptionalpartialContainer != null)) { 
                formatData.BeginIE("Message container (incomplete)", SharedUtility.IeHexString_8bit.GetValueText(ie.OptionalpartialContainer)); 
                SharedUtility.IeHexString_8bit.FormatIE(ie.OptionalpartialContainer,formatData, context); 
                formatData.EndIE(); 
            }
        }
        #region Common version of format IE.
        /// <summary>
        /// Returns the IE value as a string, excluding the name.
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeNonGsmMessage ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Gets the IE name.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeNonGsmMessage ie)
        {
            return "Non-GSM message";
        }
        #endregion
    }
}
