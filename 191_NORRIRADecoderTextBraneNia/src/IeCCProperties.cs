namespace NORRIRA.Decoder.Text.BraneNia
{
    #region Using Directives

    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.BraneNia;
    using NORRIRA.Decoder.Text;

    #endregion

    /// <summary>
    /// Class providing three extension methods for the IeCCProperties class; FormatIE,
    ///  GetValueText and GetName, which provides the IE name. 
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCCProperties
    {
        /// <summary>
        /// FormatIE extension method.
        /// </summary>
        /// <param name="ie">FormatIE extension method extends the IeCCProperties class.</param>
        /// <param name="formatData">FormatIE takes a FormatData type parameter.</param>
        /// <param name="context">FormatIE takes a TextDecoderContext type parameter.</param>
        public static void FormatIE(this Messages.BraneNia.IeCCProperties ie, FormatData formatData, TextDecoderContext context)
        {
            string s = string.Empty;
            s = string.Format("{0}", Tables.CCCallTypeTable.Lookup(ie.CallType));

            formatData.AddField("CallType", s);
            var s1 = string.Format("{0}", Tables.CCTypeOfNumberTable.Lookup(ie.TypeOfNumber));
            formatData.AddField("TypeOfNumber", s1);
            if (ie.OptionalCallHeld != null)
            {
                formatData.AddField(
                    "OptionalCallHeld",
                    string.Format(
                        "{0}-{1}", ie.OptionalCallHeld, Tables.CallHeldTypesTable.Lookup(ie.OptionalCallHeld.Value)));
                formatData.BeginIE(
                    "OptionalMSISDN", Text.SharedUtility.IeBcdNumberString.GetValueText(ie.OptionalMSISDN));
                Text.SharedUtility.IeBcdNumberString.FormatIE(ie.OptionalMSISDN, formatData, context);
                formatData.EndIE();
            }
        }

        /// <summary>
        /// GetValueText extension method.
        /// </summary>
        /// <param name="ie">GetValueText extension method extends the IeCCProperties class.</param>
        /// <returns>The return value is of type string.</returns>
        public static string GetValueText(this Messages.BraneNia.IeCCProperties ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// GetName extension method.
        /// </summary>
        /// <param name="ie">GetName extension method extends the IeCCProperties class.</param>
        /// <returns>The return value is of type string.</returns>
        public static string GetName(this Messages.BraneNia.IeCCProperties ie)
        {
            return "CCProperties";
        }
    }
}
