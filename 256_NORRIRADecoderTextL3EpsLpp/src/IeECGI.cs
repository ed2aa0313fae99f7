using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3EpsLpp;

namespace NORRIRA.Decoder.Text.L3EpsLpp
{
    #region ECGI format extension...

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeECGI
    {
        #region ECGI FormatIE...

        public static void FormatIE(this Messages.L3EpsLpp.IeECGI ie, FormatData formatData, TextDecoderContext context)
        {
            string arrayItemDescription = string.Empty;

            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("plmn-Identity", string.Empty);
                foreach (byte b in ie._sequence_1)
                {
                    arrayItemDescription = string.Format("{0}", b);
                    formatData.BeginArrayItem(arrayItemDescription);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }

            if (ie._sequence_2 != null)
            {
                formatData.BeginArray("galsaren", string.Empty);
                foreach (byte b in ie._sequence_2)
                {
                    arrayItemDescription = string.Format("{0}", b);
                    formatData.BeginArrayItem(arrayItemDescription);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }

            if (ie._BitStringArray_cellidentity != null)
            {
                StringBuilder sb = new StringBuilder();   
                if (ie._BitStringArray_cellidentity != null)
                {
                    foreach (byte b in ie._BitStringArray_cellidentity)
                    {
                        sb.Append(string.Format("{0}", b));
                    }
                }            
                
                var body = sb.ToString();            
                formatData.BeginArray("BITSTRING_cellidentity", body);
                
                foreach (byte b in ie._BitStringArray_cellidentity)
                {
                    arrayItemDescription = string.Format("{0}", b);
                    formatData.BeginArrayItem(arrayItemDescription);
                    formatData.EndArrayItem();
                }            

                formatData.EndArray();
            }
        }

        public static string GetValueText(this Messages.L3EpsLpp.IeECGI ie)
        {
            return string.Empty;
        }

        public static string GetName(this Messages.L3EpsLpp.IeECGI ie)
        {
            return "ECGI";
        }

        #endregion
    }

    #endregion
}
