using NORRIRA.Decoder.Framework.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSI4_RestOctets_S
    {
        /// <summary>
        /// Formats the IE into the formatData
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSI4_RestOctets_S ie, FormatData formatData, TextDecoderContext context)
        {
            if ((ie.OptionalLSA_PARAMETERS != null)) { 
                formatData.AddField("PRIO_THR", (object)ie.OptionalLSA_PARAMETERS.priothr);
                formatData.AddField("LSA OFFSET", (object)ie.OptionalLSA_PARAMETERS.lsa_offset);
                if ((ie.OptionalLSA_PARAMETERS.OptionalGALSAREN_MNC != null)) { 
                    formatData.AddField("GALSAREN",string.Format("{0:x}{1:x}{2:x}",
                                   ((ie.OptionalLSA_PARAMETERS.OptionalGALSAREN_MNC.galsaren & 0x0F00) >> 8),
                                   ((ie.OptionalLSA_PARAMETERS.OptionalGALSAREN_MNC.galsaren & 0x0F0) >> 4),
                                   (ie.OptionalLSA_PARAMETERS.OptionalGALSAREN_MNC.galsaren & 0x0F)));
            formatData.AddField("MNC",string.Format("{0:x}{1:x}{2:x}",
                                   ((ie.OptionalLSA_PARAMETERS.OptionalGALSAREN_MNC.mnc & 0x0F00) >> 8),
                                   ((ie.OptionalLSA_PARAMETERS.OptionalGALSAREN_MNC.mnc & 0x0F0) >> 4),
                                   (ie.OptionalLSA_PARAMETERS.OptionalGALSAREN_MNC.mnc & 0x0F)));
                }
            }
            if ((ie.Optionalcellid != null)) { 
                formatData.BeginIE("Cell identity", IeNasCellIdentity.GetValueText(ie.Optionalcellid)); 
                IeNasCellIdentity.FormatIE(ie.Optionalcellid,formatData, context); 
                formatData.EndIE(); 
            }
            if ((ie.OptionalLSA_ID != null)) { 
                formatData.BeginIE("LSA Identity", IeLSA_Identity.GetValueText(ie.OptionalLSA_ID.lsa_id)); 
                IeLSA_Identity.FormatIE(ie.OptionalLSA_ID.lsa_id,formatData, context); 
                formatData.EndIE(); 
                string Text;
                if ((ie.OptionalLSA_ID.LSAIdentities != null)) { formatData.BeginArray("Additional LSA ids", string.Empty); foreach (var Struct in ie.OptionalLSA_ID.LSAIdentities) { Text = string.Empty; formatData.BeginArrayItem(Text); formatData.BeginIE("LSA Identity", IeLSA_Identity.GetValueText(Struct)); IeLSA_Identity.FormatIE(Struct,formatData, context); formatData.EndIE(); formatData.EndArrayItem(); }  formatData.EndArray(); }
            }
        }
        #region Common version of format IE.
        /// <summary>
        /// Returns the IE value as a string, excluding the name.
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSI4_RestOctets_S ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Gets the IE name.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSI4_RestOctets_S ie)
        {
            return "SI4_RestOctets_S";
        }
        #endregion
    }
}
