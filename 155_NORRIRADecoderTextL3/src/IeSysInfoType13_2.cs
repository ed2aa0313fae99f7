namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.SharedUtility;

    /// <summary>
    /// Provides some helper methods on class <see cref="NORRIRA.Decoder.Messages.L3.IeSysInfoType13_2"/>.
    /// </summary>
    /// <remarks>
    /// Rename not supported...
    /// </remarks>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSysInfoType13_2
    {
        /// <summary>
        /// Formats this instance by writing the results on to the given <see cref="FormatData"/>
        /// class.
        /// </summary>
        ///
        /// <param name="ie">
        /// The instance to format.
        /// </param>
        /// <param name="formatData">
        /// The class to write the formatted information on.
        /// </param>
        /// <param name="context">
        /// The message context to allow different processes.
        /// </param>
        [SuppressMessage("StyleCop.CSharp.NamingRules", "SA1313:ParameterNamesMustBeginWithLowerCaseLetter", Justification = "Matches the field name")]
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSysInfoType13_2 ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("ansi-41-UserZoneID-Information", IeANSI_41_UserZoneID_Information.GetValueText(ie.ansi_41_UserZoneID_Information));

            IeANSI_41_UserZoneID_Information.FormatIE(ie.ansi_41_UserZoneID_Information, formatData, context);
            formatData.EndIE();

            var nonCriticalExtensions = ie.OptionalnonCriticalExtensions;
        }

        /// <summary>
        /// Gets the value as text.
        /// </summary>
        ///
        /// <param name="ie">
        /// The instance to get the value for.
        /// </param>
        ///
        /// <returns>
        /// A value that corresponds to the value in the Instance field.
        /// </returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSysInfoType13_2 ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Gets the value as a name and possibly a value.
        /// </summary>
        ///
        /// <param name="ie">
        /// The instance to get the value for.
        /// </param>
        ///
        /// <returns>
        /// A string that contains a shorthand representation of the instance.
        /// </returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSysInfoType13_2 ie)
        {
            return "SysInfoType13_2";
        }
    }
}
