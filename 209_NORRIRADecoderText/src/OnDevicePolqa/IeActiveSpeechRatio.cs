namespace NORRIRA.Decoder.Text.OnDevicePolqa
{
    using System.CodeDom.Compiler;


    using NORRIRA.Decoder.Messages.OnDevicePolqa;
    using NORRIRA.Decoder.Framework.Text;

    /// <summary>Generated together with a customized mapper.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")] 
    public static class IeActiveSpeechRatio
    {
        /// <summary>Adds the fields of the IE to the formatted data.
        /// </summary>
        /// <param name="formatData">See the FormatData class documentation for more information.</param>
        /// <param name="context">See the TextDecoderContext class documentation for more information.</param>
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.OnDevicePolqa.IeActiveSpeechRatio ie, FormatData formatData, TextDecoderContext context) 
        {

            formatData.AddField("Value", ie.value);




        }

        /// <summary>Gets the value text of the IE, which is always empty.
        /// </summary>
        /// <param name="ie">An object to use in the process of obtaining value text.</param>
        /// <returns>Value text.</returns>
        public static string GetValueText(this global::NORRIRA.Decoder.Messages.OnDevicePolqa.IeActiveSpeechRatio ie)
        {




            return string.Empty;
        }

        /// <returns>Name text.</returns>
        public static string GetName(this global::NORRIRA.Decoder.Messages.OnDevicePolqa.IeActiveSpeechRatio ie)
        {
            return "Active Speech Ratio";
        }



    }
}
