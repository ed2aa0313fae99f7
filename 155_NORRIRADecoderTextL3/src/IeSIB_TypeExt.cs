namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;

    /// <summary>
    /// L3 message extensions
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeSIB_TypeExt
    {
        /// <summary>
        /// Adds IeSIB_TypeExt fields to the given <em>formatData</em>.
        /// </summary>
        /// <param name="ie">Unique identification of a System Information Block (SIB) type.
        /// Reference: 3GPP TS 25.331 version 11.6.0 Release 11, 10.3.8.43.</param>
        /// <param name="formatData">FormatData to format.</param>
        /// <param name="context">The TextDecoderContext that contains contextual data of text decoder.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSIB_TypeExt ie, FormatData formatData, TextDecoderContext context)
        {
            string displayString = string.Empty;
            if (ie._choice_2 == 0)
            {
                displayString = "systemInfoType11bis";
            }
            else if (ie._choice_2 == 1)
            {
                displayString = "systemInfoType15bis";
            }
            else if (ie._choice_2 == 2)
            {
                displayString = "systemInfoType15-1bis";
            }
            else if (ie._choice_2 == 3)
            {
                displayString = "systemInfoType15-2bis";
            }
            else if (ie._choice_2 == 4)
            {
                displayString = "systemInfoType15-3bis";
            }
            else if (ie._choice_2 == 5)
            {
                displayString = "systemInfoType15-6";
            }
            else if (ie._choice_2 == 6)
            {
                displayString = "systemInfoType15-7";
            }
            else if (ie._choice_2 == 7)
            {
                displayString = "systemInfoType15-8";
            }
            else
            {
                displayString = "ERROR Unknown choice";
            }
            formatData.AddField("SIB-TypeExt", displayString);

            if (ie.OptionalsystemInfoType11bis != null)
            {
            }
            if (ie.OptionalsystemInfoType15bis != null)
            {
            }
            if (ie.OptionalsystemInfoType15_1bis != null)
            {
            }
            if (ie.OptionalsystemInfoType15_2bis != null)
            {
            }
            if (ie.OptionalsystemInfoType15_3bis != null)
            {
            }
            if (ie.OptionalsystemInfoType15_6 != null)
            {
            }
            if (ie.OptionalsystemInfoType15_7 != null)
            {
            }
            if (ie.OptionalsystemInfoType15_8 != null)
            {
            }
        }

        /// <summary>
        /// Gets string representation of decoded ValueText.
        /// </summary>
        /// <param name="ie">Unique identification of a System Information Block (SIB) type.
        /// Reference: 3GPP TS 25.331 version 11.6.0 Release 11, 10.3.8.43.</param>
        /// <returns>Decoded ValueText.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSIB_TypeExt ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Gets decoded IeSIB_TypeExt name.
        /// </summary>
        /// <param name="ie">Unique identification of a System Information Block (SIB) type.
        /// Reference: 3GPP TS 25.331 version 11.6.0 Release 11, 10.3.8.43.</param>
        /// <returns>Decoded IeSIB_TypeExt name.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSIB_TypeExt ie)
        {
            return "SIB_TypeExt";
        }
    }
}
