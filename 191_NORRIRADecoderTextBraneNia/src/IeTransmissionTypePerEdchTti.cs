/*
 * Extension methods that print a list of transmission types as an array of table texts, with a
 * fixed name and no value text.
 */
namespace NORRIRA.Decoder.Text.BraneNia
{
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.BraneNia;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeTransmissionTypePerEdchTti
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeTransmissionTypePerEdchTti ie, FormatData formatData, TextDecoderContext context)
        {
            string TransmissionType = string.Empty;

            // A null array writes nothing, not even an empty array. An empty, non-null array
            // writes a TransmissionType array with no items.
            if (ie.TransmissionTypeArray != null)
            {
                formatData.BeginArray("TransmissionType", string.Empty);
                // Each byte becomes one array item labelled only with its table text, so the raw
                // byte value itself does not appear in the output.
                foreach (byte value in ie.TransmissionTypeArray)
                {
                    TransmissionType = string.Format("{0}", NORRIRA.Decoder.Text.BraneNia.Tables.TransmissionTypeEnumTable.Lookup(value));
                    formatData.BeginArrayItem(TransmissionType);
                    // Each item is closed at once, so items carry no child fields. BeginArray and
                    // EndArray must stay paired around the loop.
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeTransmissionTypePerEdchTti ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeTransmissionTypePerEdchTti ie)
        {
            return "TransmissionTypePerEdchTti";
        }
    }
}
