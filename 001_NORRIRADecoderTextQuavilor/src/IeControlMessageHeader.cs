namespace NORRIRA.Decoder.Text.Quavilor
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Messages.Quavilor;
    using NORRIRA.Decoder.Framework.Text;

    /// <summary>
    /// A static class containing the text decoder for the Control Message Header
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeControlMessageHeader
    {
        /// <summary>
        /// Decodes and formats the Control Message Header information element.
        /// </summary>
        /// <param name="ie">The information element.</param>
        /// <param name="formatData">The format data being populated.</param>
        /// <param name="context">The context in which information element was decoded.</param>
        public static void FormatIE(this Messages.Quavilor.IeControlMessageHeader ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("DA(Dest. Addr.)", string.Format("{0:X2}:{1:X2}:{2:X2}:{3:X2}:{4:X2}:{5:X2}", ie.DA1, ie.DA2, ie.DA3, ie.DA4, ie.DA5, ie.DA6));
            formatData.AddField("SA(Src. Addr.)", string.Format("{0:X2}:{1:X2}:{2:X2}:{3:X2}:{4:X2}:{5:X2}", ie.SA1, ie.SA2, ie.SA3, ie.SA4, ie.SA5, ie.SA6));
            formatData.AddField("Control Type", string.Format("0x{0:X2}", ie.ControlType));
        }

        /// <summary>
        /// Gets the information element value text.
        /// </summary>
        /// <param name="ie">The information element.</param>
        /// <returns>Returns string value of information element.</returns>
        public static string GetValueText(this Messages.Quavilor.IeControlMessageHeader ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Gets the name of information element.
        /// </summary>
        /// <param name="ie">The information element.</param>
        /// <returns>Returns name of information element.</returns>
        public static string GetName(this Messages.Quavilor.IeControlMessageHeader ie)
        {
            return "Control Message Header";
        }
    }
}
