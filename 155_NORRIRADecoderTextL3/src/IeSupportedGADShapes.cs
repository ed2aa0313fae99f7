using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Messages.L3;   

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")] 
    public static class IeSupportedGADShapes
    {
        /// <summary>Format the content of the IeSupportedGADShapes, and attaches 
        /// it to the FormatData</summary>
        /// <param name="ie">the object to be formated</param>
        /// <param name="formatData">the formatData that the information should
        /// be attached to</param>
        public static void FormatIE(
            this NORRIRA.Decoder.Messages.L3.IeSupportedGADShapes ie, 
            Framework.Text.FormatData formatData, TextDecoderContext context)
        {



            if (ie.shapes == 0)
            {
                formatData.BeginBitmaskTable(ie.shapes, "Shapes", BitMaskTables.shapesBitmap16BitMaskTable.Lookup(0, ie.shapes));
                formatData.EndBitmaskTable();
            }
            else
            {
                formatData.BeginBitmaskTable(ie.shapes, "Shapes", string.Empty);
                for (int i = 15; i >= 0; i--)
                {
                    formatData.AddComment(BitMaskTables.shapesBitmap16BitMaskTable.Lookup(i, ie.shapes));
                }
                formatData.EndBitmaskTable();
            }
        }

        /// <summary>Gets the value text of the IeSupportedGADShapes.</summary>
        /// <param name="ie">the value to get the value text for</param>
        /// <returns>The string value that represents the value of the IeSupportedGADShapes</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSupportedGADShapes ie)
        {
            return string.Empty;
        }

        /// <summary>Gets the name of this IeSupportedGADShapes.</summary>
        /// <param name="ie">the value to get the name for</param>
        /// <returns>The string value that represents the name of the IeSupportedGADShapes</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSupportedGADShapes ie)
        {
            return "Supported GAD Shapes";
        }
    }
}
