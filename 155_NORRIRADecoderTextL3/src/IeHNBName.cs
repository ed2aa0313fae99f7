#pragma warning disable 0162, 0219, 0414

using System.CodeDom.Compiler;
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// Extension class for IeHNBName.
    /// This class contains Format method for this type.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeHNBName
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeHNBName ie, FormatData formatData, TextDecoderContext context)
        {
            // if HNBName is present
            if (ie._OctetStringArray_HNBName != null)
            {
            // compute a value string and send it as an IE tag
            StringBuilder builder_HNBName = new StringBuilder();
                    
            foreach (byte value in ie._OctetStringArray_HNBName)
            {
                builder_HNBName.Append(string.Format("{0:X2} ", value));
            }

            string value_HNBName = builder_HNBName.ToString();
                 
                // declare value variable
                string HNBNamevalue = string.Empty;

                // if there is some element in the array
                if (ie._OctetStringArray_HNBName != null)
                {
                       
                        formatData.BeginArray("Octet string (Hex)", value_HNBName);

                    // for each element in array
                    foreach (byte HNBName in ie._OctetStringArray_HNBName)
                    {
                        // create text for each item
                        HNBNamevalue = string.Format("0x{0:X2}", HNBName);
                        formatData.BeginArrayItem(HNBNamevalue);
                        formatData.EndArrayItem();
                         
                    }

                    formatData.EndArray();
                }
            }
        }

        /// <summary>
        /// Get the a representative text value for this IE
        /// </summary>
        /// <returns>A text string representation of this IE</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeHNBName ie)
        {
            // Format Value and return it
            return string.Empty;
        }

        /// <summary>
        /// Name this IE
        /// </summary>
        /// <returns>A text string of this IE's name</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeHNBName ie)
        {
            return "HNBName";
        }
    }
}
