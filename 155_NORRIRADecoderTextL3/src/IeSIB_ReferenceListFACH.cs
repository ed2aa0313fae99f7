namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;

    /// <summary>
    /// Renders the SIB-ReferenceListFACH element as an array of SchedulingInformationSIB entries.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeSIB_ReferenceListFACH
    {
        /// <summary>
        /// Formats IE SIB-ReferenceListFACH into XML report.
        /// </summary>
        /// <param name="ie">IE <see cref="IeSIB_ReferenceListFACH"/></param>
        /// <param name="formatData"><see cref="FormatData"/></param>
        /// <param name="context"><see cref="TextDecoderContext"/></param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSIB_ReferenceListFACH ie, FormatData formatData, TextDecoderContext context)
        {
            // Every item gets this same empty label, so entries are told apart only by position.
            string itemName = string.Empty;
            // A null list writes nothing. An empty non-null list writes the array with no items.
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("SIB-ReferenceListFACH", string.Empty);
                foreach (var _item in ie._sequence_1)
                {
                    formatData.BeginArrayItem(itemName);
                    // Each entry is formatted as IeSchedulingInformationSIB inside its own array
                    // item, and the Begin and End calls must stay paired.
                    IeSchedulingInformationSIB.FormatIE(_item, formatData, context);
                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }
        }

        /// <summary>
        /// Returns the value of the <see cref="IeSIB_ReferenceListFACH"/>
        /// </summary>
        /// <param name="ie">IE <see cref="IeSIB_ReferenceListFACH"/></param>
        /// <returns>Value of IE in text format</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSIB_ReferenceListFACH ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Returns the name of the <see cref="IeSIB_ReferenceListFACH"/>
        /// </summary>
        /// <param name="ie">IE <see cref="IeSIB_ReferenceListFACH"/></param>
        /// <returns>Name of IE</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSIB_ReferenceListFACH ie)
        {
            return "SIB_ReferenceListFACH";
        }
    }
}
