namespace NORRIRA.Decoder.Text.HiSilicon
{
    using System.Text;

    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Text.Internal;
    using NORRIRA.Decoder.Text;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Messages.HiSilicon;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    /// <summary>
    /// Implementation for formatting HiSiliconGPRSStatusTTFInd message
    /// </summary>
    /// <module>HiSilicon</module>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayName(@"GPRS Status TTF Info")]
    [MessageAttribute(MessageIdentity.GPRSStatusTTFInd)]
    public static class HiSiliconGPRSStatusTTFInd
    {
        static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconGPRSStatusTTFInd message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                System.Reflection.MethodInfo methodInfo = TextUtility.GetFormatMessageMethod(gnga8s.qfuvok("rreK27Ke|vggte-|dtcf-|ggbg}bcv:", 22387), System.Reflection.Assembly.GetExecutingAssembly());
                if (methodInfo != null)
                {
                    methodInfo.Invoke(null, new object[]{message, formatData, context});
                }
                formatData.AddField(gnga8s.qfuvok("Opmetu(Wrnkn", 30536), message.ULUsedTimeslotCount);
                formatData.AddField(gnga8s.qfuvok("Opmetu(Dmoknxgze", 30536), message.DLUsedTimeslotCount);
                formatData.AddField(gnga8s.qfuvok("Ykngg*Vhhg*Kfgpvkhkgt", 29631), message.ULTBFIdentifier);
                formatData.AddField(gnga8s.qfuvok("Eoq*Tfcpuhgt*Kfgpvkhkgt", 33086), message.DLTBFIdentifier);
                formatData.AddField(gnga8s.qfuvok("Vgorqtct{*NqikE*Nkpm*Kfgpvkhkgt", 29606), message.TemporaryLogicLinkIdentifier);
                formatData.AddField(gnga8s.qfuvok("Ykngg*Eqfkpi*Uejgogx", 58457), message.ULCodingScheme);
                formatData.AddField(gnga8s.qfuvok("Gzhg", 1974), message.DLCodingScheme);
            }
        }
        
        /// <summary>
        /// Format a <c>HiSiliconGPRSStatusTTFInd</c> message.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="formatData">Container for formatted data to be returned to the user.</param>
        /// <param name="context">The context.</param>
        /// <returns>true if the message was formatted, false otherwise.</returns>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            if (message is NORRIRA.Decoder.Messages.HiSilicon.HiSiliconGPRSStatusTTFInd)
            {
                FormatMessage((NORRIRA.Decoder.Messages.HiSilicon.HiSiliconGPRSStatusTTFInd)message, formatData, context);
                return true;
            }
        
            return false;
        }
    }
}
