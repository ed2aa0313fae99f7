#pragma warning disable 0108, 1591, 0169, 3021, 0114
namespace NORRIRA.Decoder.Text.L3
{
	using NORRIRA.Decoder.Text;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages.L3;
	using FormatData = NORRIRA.Decoder.Framework.Text.FormatData;
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeGERANIu_MessageList
	{
        #region IeGERANIu_MessageList
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeGERANIu_MessageList ie, FormatData formatData, TextDecoderContext context)
        {
            // SEQUENCE OF
            string name = string.Empty;
            
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("GERANIu-MessageList", string.Empty);
                foreach (NORRIRA.Decoder.Messages.L3.IeGERANIu_MessageList._sequence_1Element t in ie._sequence_1)
                {
                    formatData.BeginArrayItem(name);

                    System.Text.StringBuilder _sequence_1Element_BitStringArrayValue = new System.Text.StringBuilder();
                    if (t._BitStringArray_GERANIu_MessageList != null)
                    {
                        foreach (byte b in t._BitStringArray_GERANIu_MessageList)
                        {
                             _sequence_1Element_BitStringArrayValue.Append(string.Format("{0}", b));
                        }
                    }
                    string arraynamestring = _sequence_1Element_BitStringArrayValue.ToString();
                    string scratch = string.Empty;

                    if (t._BitStringArray_GERANIu_MessageList != null)
                    {        
                        formatData.BeginArray("GERANIu-MessageList", arraynamestring);
                        foreach (byte bit in t._BitStringArray_GERANIu_MessageList)
                        {
                             scratch = string.Format("{0}", bit);
                             formatData.BeginArrayItem(scratch);
                             formatData.EndArrayItem();
                        }
                        formatData.EndArray();
                    }

                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        /// <summary>
        /// Gets the value text for IeGERANIu_MessageList
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeGERANIu_MessageList ie)
        {
            // From ASN.1
            string result = string.Empty;

            return result;
        }

        /// <summary>
        /// Gets the name for IeGERANIu_MessageList
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeGERANIu_MessageList ie)
        {
            return "GERANIu_MessageList";
        }
        #endregion
	}
}
