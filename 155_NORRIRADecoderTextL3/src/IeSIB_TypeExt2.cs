namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;

    /// <summary>
    /// L3 message extensions
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeSIB_TypeExt2
    {
        /// <summary>
        /// Adds IeSIB_TypeExt2 fields to the given <em>formatData</em>.
        /// </summary>
        /// <param name="ie">Unique identification of a System Information Block (SIB) type.
        /// Reference: 3GPP TS 25.331 version 11.6.0 Release 11, 10.3.8.45.</param>
        /// <param name="formatData">FormatData to format.</param>
        /// <param name="context">The TextDecoderContext that contains contextual data of text decoder.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSIB_TypeExt2 ie, FormatData formatData, TextDecoderContext context)
        {
            string displayString = string.Empty;
            if (ie._choice_2 == 0)
            {
                displayString = "systemInfoType19";
            }
            else if (ie._choice_2 == 1)
            {
                displayString = "systemInfoType15-2ter";
            }
            else if (ie._choice_2 == 2)
            {
                displayString = "systemInfoType20";
            }
            else if (ie._choice_2 == 3)
            {
                displayString = "systemInfoType21";
            }
            else if (ie._choice_2 == 4)
            {
                displayString = "systemInfoType22";
            }
            else if (ie._choice_2 == 5)
            {
                displayString = "spare3";
            }
            else if (ie._choice_2 == 6)
            {
                displayString = "spare2";
            }
            else if (ie._choice_2 == 7)
            {
                displayString = "spare1";
            }
            else
            {
                displayString = "ERROR Unknown choice";
            }
            formatData.AddField("SIB-TypeExt2", displayString);

            if (ie.OptionalsystemInfoType19 != null)
            {
            }
            if (ie.OptionalsystemInfoType15_2ter != null)
            {
            }
            if (ie.OptionalsystemInfoType20 != null)
            {
            }
            if (ie.OptionalsystemInfoType21 != null)
            {
            }
            if (ie.OptionalsystemInfoType22 != null)
            {
            }
            if (ie.Optionalspare3 != null)
            {
            }
            if (ie.Optionalspare2 != null)
            {
            }
            if (ie.Optionalspare1 != null)
            {
            }
        }

        /// <summary>
        /// Gets string representation of decoded ValueText.
        /// </summary>
        /// <param name="ie">Unique identification of a System Information Block (SIB) type.
        /// Reference: 3GPP TS 25.331 version 11.6.0 Release 11, 10.3.8.45.</param>
        /// <returns>Decoded ValueText.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSIB_TypeExt2 ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Gets decoded IeSIB_TypeExt2 name.
        /// </summary>
        /// <param name="ie">Unique identification of a System Information Block (SIB) type.
        /// Reference: 3GPP TS 25.331 version 11.6.0 Release 11, 10.3.8.45.</param>
        /// <returns>Decoded IeSIB_TypeExt2 name.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSIB_TypeExt2 ie)
        {
            return "SIB_TypeExt2";
        }
    }
}
