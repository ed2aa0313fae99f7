namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;

    /// <summary>
    /// L3 message extensions
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeAdditionalDLSecCellInfoListFDD
    {
        /// <summary>
        /// Adds IeAdditionalDLSecCellInfoListFDD fields to the given <em>formatData</em>.
        /// </summary>
        /// <param name="ie">Defines the format of DSCH and HS-DSCH common transport channel information.
        /// Reference: 3GPP TS 25.331 version 11.6.0 Release 11, 10.3.8.29.</param>
        /// <param name="formatData">FormatData to format.</param>
        /// <param name="context">The TextDecoderContext that contains contextual data of text decoder.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeAdditionalDLSecCellInfoListFDD ie, FormatData formatData, TextDecoderContext context)
        {
            string itemName = string.Empty;

            if (ie._sequence_1 != null)
            {
				formatData.BeginArray("AdditionalDLSecCellInfoListFDD", string.Empty);
				foreach (NORRIRA.Decoder.Messages.L3.IeAdditionalDLSecCellInfoFDD item in ie._sequence_1)
				{
					formatData.BeginArrayItem(itemName);
					IeAdditionalDLSecCellInfoFDD.FormatIE(item, formatData, context);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
        }

        /// <summary>
        /// Gets string representation of decoded ValueText.
        /// </summary>
        /// <param name="ie">Defines the format of DSCH and HS-DSCH common transport channel information.
        /// Reference: 3GPP TS 25.331 version 11.6.0 Release 11, 10.3.8.29.</param>
        /// <returns>Decoded ValueText.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeAdditionalDLSecCellInfoListFDD ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Gets decoded IeAdditionalDLSecCellInfoListFDD name.
        /// </summary>
        /// <param name="ie">Defines the format of DSCH and HS-DSCH common transport channel information.
        /// Reference: 3GPP TS 25.331 version 11.6.0 Release 11, 10.3.8.29.</param>
        /// <returns>Decoded IeAdditionalDLSecCellInfoListFDD name.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeAdditionalDLSecCellInfoListFDD ie)
        {
            return "AdditionalDLSecCellInfoListFDD";
        }
    }
}
