using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// Class representing IE DL-PhysChCapabilityFDD-vb80ext
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDL_PhysChCapabilityFDD_vb80ext
    {
        /// <summary>
        /// Format IE DL-PhysChCapabilityFDD-vb80ext
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDL_PhysChCapabilityFDD_vb80ext ie, FormatData formatData, TextDecoderContext context)
        {
            if (null != ie.Optionalnon_ContiguousMulti_CellWithMIMO)
            {
                formatData.BeginIE("non-ContiguousMulti-CellWithMIMO: true", SharedUtility.IeDummyIE.GetValueText(ie.Optionalnon_ContiguousMulti_CellWithMIMO));
                SharedUtility.IeDummyIE.FormatIE(ie.Optionalnon_ContiguousMulti_CellWithMIMO, formatData, context);
                formatData.EndIE();
            }
        }

        /// <summary>
        /// Get the value of the IE as text.
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDL_PhysChCapabilityFDD_vb80ext ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Get the name of the IE.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDL_PhysChCapabilityFDD_vb80ext ie)
        {
            return "DL_PhysChCapabilityFDD_vb80ext";
        }

    }
}
