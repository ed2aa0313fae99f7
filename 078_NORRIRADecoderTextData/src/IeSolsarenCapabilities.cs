using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Text;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Decoder.Text.Data.Tables;
using IE = NORRIRA.Decoder.Messages.Data;

namespace NORRIRA.Decoder.Text.Data
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSolsarenCapabilities
    {
        public static void FormatIE(this IE.IeSolsarenCapabilities ie, FormatData formatData, TextDecoderContext context)
        {
            string id = string.Empty;
            
            if (ie.CapabilitiesList != null)
            {
                formatData.BeginArray("Capabilities List", string.Empty);

                foreach (IE.IeSolsarenCapabilities.CapabilitiesListElement listElement in ie.CapabilitiesList)
                {
                    formatData.BeginArrayItem(id);
                    IeSolsarenCapability.FormatIE(listElement.Capability, formatData, context);
                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }
        }
        public static string GetValueText(this IE.IeSolsarenCapabilities ie)
        {
            return string.Empty;
        }
        public static string GetName(this IE.IeSolsarenCapabilities ie)
        {
            return FormatStringsMobileAll.IEIdChaRef1265_IeSolsarenCapabilities;
        }
    }
}
