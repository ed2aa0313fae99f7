namespace NORRIRA.Decoder.Text.HiSilicon
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Linq;
    using System.Reflection;
    using System.Text;
    using System.Xml.Serialization;
    using NORRIRA.Business;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.HiSilicon;
    using NORRIRA.Decoder.Text.HiSilicon.Tables;
    using NORRIRA.IdentityRepository;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.HiLtePdschDemodulationInfoRequest65403)]
    [DisplayName("PDSCH Demodulation Info Request")]
    public static partial class HiSiliconPdschDemodulationInfoRequest
    {

        private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconPdschDemodulationInfoRequest message, FormatData formatData, TextDecoderContext context)
        {
            String ieText;

            if (message.TryDecodeMessage())
            {
                MethodInfo method = TextUtility.GetFormatMessageMethod("System.Object", Assembly.GetExecutingAssembly());

                if (null != method)
                {
                    method.Invoke(null, new object[] { message, formatData, context });
                }

                formatData.AddField(HiSiliconPdschDemodulationInfoRequest.fieldMessageid, message.MessageId);
                ieText = String.Empty;
                ieText = String.Format(HiSiliconPdschDemodulationInfoRequest.msgStartswitch, StartSwitch16Table.Lookup(message.StartSwitch));
                formatData.AddField(HiSiliconPdschDemodulationInfoRequest.fieldStartswitch, ieText, new object[0] { });
            }
        }

        public static Boolean FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            Boolean ret = false;
            NORRIRA.Decoder.Messages.HiSilicon.HiSiliconPdschDemodulationInfoRequest msg = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconPdschDemodulationInfoRequest;

            if (msg != null)
            {
                FormatMessage(msg, formatData, context);
                ret = true;
            }

            return ret;
        }
    }
}
