using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Text.SharedUtility;


namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
    public static class IeMA_BitmapArray
    {
        // MA_Bitmap

        /// <summary>
        /// <para>Format an Information Element</para>
        /// </summary>
        public static void FormatIE(this Messages.L3.IeMA_BitmapArray ie, FormatData formatData, TextDecoderContext context)
        {
            string strValue = string.Empty;
            
            if (ie.Bitmap != null) 
            {
                formatData.BeginArray("Bitmap", string.Empty);
                foreach (byte field in ie.Bitmap) 
                {
                    strValue = string.Format("{0}", field);
                    formatData.BeginArrayItem(strValue);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this Messages.L3.IeMA_BitmapArray ie)
        {
            return string.Empty;
        }

        public static string GetName(this Messages.L3.IeMA_BitmapArray ie)
        {
            return "MA Bitmap";
        }



    }
}
