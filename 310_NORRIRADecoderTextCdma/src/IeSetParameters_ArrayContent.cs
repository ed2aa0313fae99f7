/*
 * Formats a set-parameters array entry into a FormatData: the identifier and length as plain
 * fields, then an optional array of parameter values and an optional trailing parameter element,
 * each written only when its member is not null.
 */
namespace NORRIRA.Decoder.Text.Cdma
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeSetParameters_ArrayContent
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Cdma.IeSetParameters_ArrayContent ie, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.AddField("PARAMETER_ID", ie.PARAMETER_ID);
            formatData.AddField("PARAMETER_LEN", ie.PARAMETER_LEN);

            // A null array writes nothing at all, not even an empty array element.
            if (ie.PARAMETER_ARRAY != null)
            {
                formatData.BeginArray("PARAMETER_ARRAY", string.Empty);

                foreach (uint current in ie.PARAMETER_ARRAY)
                {
                    // The item label is built from the element's value, not its position, and each
                    // item is opened and closed with no content; for values 5 and 9 the items read
                    // "[5]" and "[9]".
                    string arrayName = string.Format("[{0}]", current);
                    formatData.BeginArrayItem(arrayName);
                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }

            if (ie.OptionalINCL_PARAMENTER_END != null)
            {
                // The nested parameter is written through static calls to the shared
                // IeVariableBitField helpers.
                formatData.BeginIE(global::NORRIRA.Decoder.Text.SharedUtility.IeVariableBitField.GetName(ie.OptionalINCL_PARAMENTER_END.PARAMETER), global::NORRIRA.Decoder.Text.SharedUtility.IeVariableBitField.GetValueText(ie.OptionalINCL_PARAMENTER_END.PARAMETER));
                global::NORRIRA.Decoder.Text.SharedUtility.IeVariableBitField.FormatIE(ie.OptionalINCL_PARAMENTER_END.PARAMETER, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Cdma.IeSetParameters_ArrayContent ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Cdma.IeSetParameters_ArrayContent ie)
        {
            return "IE_SET_PARAMETERS_ARRAY_CONTENT";
        }
    }
}
