namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;

    /// <summary>
    /// Renders the GPS reference cell info. It writes a label for the mode-specific choice, then
    /// the reference identity for that mode.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeUE_Positioning_GPS_ReferenceCellInfo
    {
        /// <summary>
        /// Formats IE UE-Positioning-GPS-ReferenceCellInfo into XML report.
        /// </summary>
        /// <param name="ie">IE <see cref="IeUE_Positioning_GPS_ReferenceCellInfo"/></param>
        /// <param name="formatData"><see cref="FormatData"/></param>
        /// <param name="context"><see cref="TextDecoderContext"/></param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GPS_ReferenceCellInfo ie, FormatData formatData, TextDecoderContext context)
        {
            string tempString = string.Empty;
            // _choice_2 picks the branch: 0 is fdd and 1 is tdd. Any other value is still
            // reported, with an error label, instead of throwing.
            if (ie._choice_2 == 0)
            {
                tempString = "fdd";
            }
            else if (ie._choice_2 == 1)
            {
                tempString = "tdd";
            }
            else
            {
                tempString = "ERROR Unknown choice";
            }

            // The choice label is always written first, before any reference identity.
            formatData.AddField("modeSpecificInfo", tempString);
            // Both branches use the label "referenceIdentity". For fdd the identity is formatted
            // as PrimaryCPICH_Info, and for tdd as CellParametersID.
            if (ie.OptionalfddreferenceIdentity != null)
            {
                formatData.BeginIE("referenceIdentity", IePrimaryCPICH_Info.GetValueText(ie.OptionalfddreferenceIdentity));
                IePrimaryCPICH_Info.FormatIE(ie.OptionalfddreferenceIdentity, formatData, context);
                formatData.EndIE();
            }

            // This check does not depend on the choice value, so whichever identity members are
            // non-null get written.
            if (ie.OptionaltddreferenceIdentity != null)
            {
                formatData.BeginIE("referenceIdentity", IeCellParametersID.GetValueText(ie.OptionaltddreferenceIdentity));
                IeCellParametersID.FormatIE(ie.OptionaltddreferenceIdentity, formatData, context);
                formatData.EndIE();
            }
        }

        /// <summary>
        /// Returns the value of the <see cref="IeUE_Positioning_GPS_ReferenceCellInfo"/>
        /// </summary>
        /// <param name="ie">IE <see cref="IeUE_Positioning_GPS_ReferenceCellInfo"/></param>
        /// <returns>Value of IE in text format</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GPS_ReferenceCellInfo ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Returns the name of the <see cref="IeUE_Positioning_GPS_ReferenceCellInfo"/>
        /// </summary>
        /// <param name="ie">IE <see cref="IeUE_Positioning_GPS_ReferenceCellInfo"/></param>
        /// <returns>Name of IE</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GPS_ReferenceCellInfo ie)
        {
            return "UE_Positioning_GPS_ReferenceCellInfo";
        }
    }
}
