#pragma warning disable 162, 219, 414

using System;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeDynamicPersistenceLevel
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDynamicPersistenceLevel ie, FormatData formatData, TextDecoderContext context)
        {
            // Format the IE instance ie and add any interesting contents to the formatData object.
        }

        public static String GetValueText(this NORRIRA.Decoder.Messages.L3.IeDynamicPersistenceLevel ie)
        {
			String textValue = System.String.Empty;
            // Return a String with interesting value-information from the IE instance ie {
			textValue = string.Format("{0}" , ie.DynamicPersistenceLevel); 
			return textValue;
        }
        
        public static String GetName(this NORRIRA.Decoder.Messages.L3.IeDynamicPersistenceLevel ie)
        {
            return "DynamicPersistenceLevel";
        }
    }
        
}
