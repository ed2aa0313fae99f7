namespace NORRIRA.Decoder.Text.BraneNia
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using TypeMessages = NORRIRA.Decoder.Messages;

    /// <summary>
    /// This part of the class implements the Text Decoding parts.
    /// Add the user defined functions and overloads in this classes in a different file.
    /// This will help in regenerating and updating the Text Decoding layer.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTvpNWInitiatedDetachType
    {
        /// <summary>
        /// Add the IE fields in to the passed format data.
        /// </summary>
        /// <param name="ie">The information element.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The decoding context.</param>
        public static void FormatIE(this TypeMessages.BraneNia.IeTvpNWInitiatedDetachType ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Detach Type", string.Format("{0}-{1}", ie.detachType, Tables.TvpNwDetachTypeTypeTable.Lookup(ie.detachType)));
            var forceToStandbuVal = string.Empty;
            if (ie.ForceToStandby == 0)
            {
                forceToStandbuVal = "No";
            }
            else
            {
                forceToStandbuVal = "Yes";
            }

            formatData.AddField("Force To Standby", forceToStandbuVal);
        }

        /// <summary>
        /// Gets the information element value as string.
        /// </summary>
        /// <param name="ie">The information element.</param>
        /// <returns>The value as string</returns>
        public static string GetValueText(this TypeMessages.BraneNia.IeTvpNWInitiatedDetachType ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Returns the name of Nw Initiated Detach Type.
        /// </summary>
        /// <param name="ie">The instance of IeTvpNWInitiatedDetachType.</param>
        /// <returns>The name of Nw Initiated Detach Type.</returns>
        public static string GetName(this TypeMessages.BraneNia.IeTvpNWInitiatedDetachType ie)
        {
            return "Detach Type";
        }
    }
}
