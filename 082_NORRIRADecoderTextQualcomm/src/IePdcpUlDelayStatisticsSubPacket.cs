namespace NORRIRA.Decoder.Text.Qualcomm
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Qualcomm;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePdcpUlDelayStatisticsSubPacket
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IePdcpUlDelayStatisticsSubPacket ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalUnhandledVersion!=null) {
                formatData.BeginIE("UNHANDLED_VERSION_DELAY", SharedUtility.IeDummyIE.GetValueText(ie.OptionalUnhandledVersion));
                SharedUtility.IeDummyIE.FormatIE(ie.OptionalUnhandledVersion, formatData, context);
                formatData.EndIE();
            }
        }

        /// <summary>Gets the value text of the IePdcpUlDelayStatisticsSubPacket</summary>
        /// <param name="Ie">This IePdcpUlDelayStatisticsSubPacket</param>
        /// <returns>The string representing the IePdcpUlDelayStatisticsSubPacket</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IePdcpUlDelayStatisticsSubPacket ie)
        {
            return string.Empty;
        }

        /// <summary>Gets the name of the IePdcpUlDelayStatisticsSubPacket</summary>
        /// <param name="Ie">This IePdcpUlDelayStatisticsSubPacket</param>
        /// <returns>The name of this IePdcpUlDelayStatisticsSubPacket</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IePdcpUlDelayStatisticsSubPacket ie)
        {
            return "IePdcpUlDelayStatisticsSubPacket";
        }
    }
}
