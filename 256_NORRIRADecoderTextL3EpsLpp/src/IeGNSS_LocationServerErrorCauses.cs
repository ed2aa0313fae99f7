namespace NORRIRA.Decoder.Text.L3EpsLpp
{
    #region <using directives>

    using System.CodeDom.Compiler;
    using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3EpsLpp;
    using NORRIRA.Decoder.Text.SharedUtility;
    using Utility = NORRIRA.Decoder.Framework.Text.TextUtility;

    #endregion

    /// <summary>
    /// The IE Formatter
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeGNSS_LocationServerErrorCauses
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_LocationServerErrorCauses ie, FormatData formatData, TextDecoderContext context)
        {
            {
                //// properties
                formatData.AddField("ExtensionMarker", ie.extensionMarker0);
                string textOptionalcause = string.Empty;
                if (ie.Optionalcause.HasValue)
                {
                    switch (ie.Optionalcause)
                    {
                        case 0:
                            textOptionalcause = "ID not associated with address";
                            break;
                        case 1:
                            textOptionalcause = "Assistance data missing";
                            break;
                        case 2:
                            textOptionalcause = "Unspecified";
                            break;
                        case 3:
                            textOptionalcause = "Assistance data not available";
                            break;
                        default:
                            textOptionalcause = "Error reserved for future use";
                            break;
                    }

                    formatData.AddField("Optionalcause", textOptionalcause);
                }

                if (ie.OptionalcauseExtension != null)
                {
                    formatData.BeginIE("Optionalcause Extension", "SemiConstrainedWholeNumber");
                    IeAsn1PerSemiConstrainedWholeNumber.FormatIE(ie.OptionalcauseExtension, formatData, context);
                    formatData.EndIE();
                }
            }

            if (ie.OptionalExtension != null)
            {
                IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);
            }
        }

        /// <summary>
        /// Get ValuList Text
        /// </summary>
        /// <param name="ie">
        /// The IE.
        /// </param>
        /// <returns>
        /// An empty string.
        /// </returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_LocationServerErrorCauses ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Returns the IE name.
        /// </summary>
        /// <param name="ie">
        /// The IE.
        /// </param>
        /// <returns>
        /// The IE Name.
        /// </returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_LocationServerErrorCauses ie)
        {
            return "GNSS-LocationServerErrorCauses";
        }
    }
}
