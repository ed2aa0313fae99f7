namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;

    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.SharedUtility;

    using Messages = NORRIRA.Decoder.Messages.L3;
    using Framework = NORRIRA.Decoder.Framework;
    using TableColumn = System.UInt32;
    using OctetType = System.Byte;

    /// <summary>
    /// Specifies the MBMS context status of the attached MS.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMbmsContextStatus
    {
        //*** GENERATED CODE *************************************//
        //*** DO NOT EDIT BY HAND - EDIT TEMPLATE INSTEAD *********//

        public static string GetValueText(this Messages.IeMbmsContextStatus ie)
        {
            return string.Empty;
        }

        public static string GetName(this Messages.IeMbmsContextStatus ie)
        {
            return "MBMS Context Status";
        }

        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Some parameters are not used but the signature must be this way")]
        public static void FormatIE(this Messages.IeMbmsContextStatus ie, Framework.Text.FormatData formatData, Framework.Text.TextDecoderContext context)
        {
            // Note: Settings from element MBMS Context Status Contents.
            formatData.BeginArray("MBMS Context Status Contents (Hex)", string.Empty);
            formatData.AddField("0", "indicates that the SM state of the corresponding MBMS context is PDP-INACTIVE.");
            formatData.AddField("1", "indicates that the SM state of the corresponding MBMS context is not PDP-INACTIVE.");

            int tmpOffset = 128;

            if (ie.Length > 0)
            {
                if (ie.OptionalMbmsContextStatusContents != null)
                {
                    for (int i = 0; i < ie.OptionalMbmsContextStatusContents.Count; i++)
                    {
                        OctetType field = ie.OptionalMbmsContextStatusContents[i];
                        string text = string.Empty;

                        for (int k = 7; k >= 0; k--)
                        {
                            text += ((field >> k) & 0x01) == 1 ? "1" : "0";
                        }

                        formatData.BeginArrayItem(TextUtility.FormatString("NSAPI({0}-{1}) : {2}", tmpOffset + 7, tmpOffset, text));
                        formatData.EndArrayItem();
                        tmpOffset += 8;
                    }
                }
            }
            else
            {
                formatData.AddField("Octets are not included in the information element and the NSAPI(x) values of these octets are interpreted as 0", string.Empty);

                for (uint i = 0; i < 16; i++)
                {
                    formatData.BeginArrayItem(TextUtility.FormatString("NSAPI({0}-{1}) : 00000000", tmpOffset + 7, tmpOffset));
                    formatData.EndArrayItem();
                    tmpOffset += 8;
                }
            }

            formatData.EndArray();
        }


        //*** END GENERATED CODE *********************************//
    }
}
