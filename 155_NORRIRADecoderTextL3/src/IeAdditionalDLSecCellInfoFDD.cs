namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;

    /// <summary>
    /// A wrapper whose only content is an optional r10 secondary downlink cell info for FDD.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeAdditionalDLSecCellInfoFDD
    {
        /// <summary>
        /// Formats IE AdditionalDLSecCellInfoFDD into XML report.
        /// </summary>
        /// <param name="ie">IE <see cref="IeAdditionalDLSecCellInfoFDD"/></param>
        /// <param name="formatData"><see cref="FormatData"/></param>
        /// <param name="context"><see cref="TextDecoderContext"/></param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeAdditionalDLSecCellInfoFDD ie, FormatData formatData, TextDecoderContext context)
        {
            // When this member is null, FormatIE writes nothing, and the element appears empty in
            // the report.
            if (ie.Optionaldl_SecondaryCellInfoFDD != null)
            {
                // The nested IE is labelled "dl-SecondaryCellInfoFDD" even though its type carries
                // the r10 suffix.
                formatData.BeginIE("dl-SecondaryCellInfoFDD", IeDL_SecondaryCellInfoFDD_r10.GetValueText(ie.Optionaldl_SecondaryCellInfoFDD));
                IeDL_SecondaryCellInfoFDD_r10.FormatIE(ie.Optionaldl_SecondaryCellInfoFDD, formatData, context);
                formatData.EndIE();
            }
        }

        /// <summary>
        /// Returns the value of the <see cref="IeAdditionalDLSecCellInfoFDD"/>
        /// </summary>
        /// <param name="ie">IE <see cref="IeAdditionalDLSecCellInfoFDD"/></param>
        /// <returns>Value of IE in text format</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeAdditionalDLSecCellInfoFDD ie)
        {
            // Empty value text, so the header shows no summary even when the nested IE is present.
            return string.Empty;
        }

        /// <summary>
        /// Returns the name of the <see cref="IeAdditionalDLSecCellInfoFDD"/>
        /// </summary>
        /// <param name="ie">IE <see cref="IeAdditionalDLSecCellInfoFDD"/></param>
        /// <returns>Name of IE</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeAdditionalDLSecCellInfoFDD ie)
        {
            return "AdditionalDLSecCellInfoFDD";
        }
    }
}
