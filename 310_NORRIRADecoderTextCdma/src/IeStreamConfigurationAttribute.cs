namespace NORRIRA.Decoder.Text.Cdma
{
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Cdma;
    using NORRIRA.Decoder.Text.Cdma.Tables;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeStreamConfigurationAttribute
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.Cdma.IeStreamConfigurationAttribute ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Length", ie.Length);
            formatData.AddField("AttributeID", ie.AttributeID);
            string streamDataArrayText = string.Empty;
            if (ie.StreamDataArray != null)
            {
                formatData.BeginArray("StreamDataArray", string.Empty);
                foreach (global::NORRIRA.Decoder.Messages.Cdma.IeStreamConfigurationAttribute.StreamDataArrayElement streamDataArrayElement in ie.StreamDataArray)
                {
                    formatData.BeginArrayItem(streamDataArrayText);
                    if (streamDataArrayElement.OptionalAttributeID_0x00 != null)
                    {
                        formatData.AddField("ValueID", streamDataArrayElement.OptionalAttributeID_0x00.ValueID);
                        formatData.AddField("Stream0Application", string.Format("({0}){1}", streamDataArrayElement.OptionalAttributeID_0x00.Stream0Application, StreamApplicationTable.Lookup(streamDataArrayElement.OptionalAttributeID_0x00.Stream0Application)));
                        formatData.AddField("Stream1Application", string.Format("({0}){1}", streamDataArrayElement.OptionalAttributeID_0x00.Stream1Application, StreamApplicationTable.Lookup(streamDataArrayElement.OptionalAttributeID_0x00.Stream1Application)));
                        formatData.AddField("Stream2Application", string.Format("({0}){1}", streamDataArrayElement.OptionalAttributeID_0x00.Stream2Application, StreamApplicationTable.Lookup(streamDataArrayElement.OptionalAttributeID_0x00.Stream2Application)));
                        formatData.AddField("Stream3Application", string.Format("({0}){1}", streamDataArrayElement.OptionalAttributeID_0x00.Stream3Application, StreamApplicationTable.Lookup(streamDataArrayElement.OptionalAttributeID_0x00.Stream3Application)));
                    }

                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.Cdma.IeStreamConfigurationAttribute ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.Cdma.IeStreamConfigurationAttribute ie)
        {
            return "StreamConfigurationAttribute";
        }
    }
}
