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
    [Message(MessageIdentity.HiGuGPRSDataTimeslotsTTFNumberReq64580)]
    [DisplayName("GPRS Data Timeslots TTF-Number Request")]
    public static partial class HiSiliconGPRSDataTimeslotsTTFNumberReq
    {

        private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconGPRSDataTimeslotsTTFNumberReq message, FormatData formatData, TextDecoderContext context)
        {
            String ieText;

            if (message.TryDecodeMessage())
            {
                MethodInfo method = TextUtility.GetFormatMessageMethod("System.Object", Assembly.GetExecutingAssembly());

                if (null != method)
                {
                    method.Invoke(null, new object[] { message, formatData, context });
                }

                ieText = String.Empty;
                ieText = String.Format(HiSiliconGPRSDataTimeslotsTTFNumberReq.msgGuswitch, GuSwitchTable.Lookup(message.GuSwitch));
                formatData.AddField(HiSiliconGPRSDataTimeslotsTTFNumberReq.fieldGuswitch, ieText, new object[0] { });
                formatData.AddField(HiSiliconGPRSDataTimeslotsTTFNumberReq.fieldReportperiod, message.ReportPeriod);
            }
        }

        public static Boolean FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            Boolean ret = false;
            NORRIRA.Decoder.Messages.HiSilicon.HiSiliconGPRSDataTimeslotsTTFNumberReq msg = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconGPRSDataTimeslotsTTFNumberReq;

            if (msg != null)
            {
                FormatMessage(msg, formatData, context);
                ret = true;
            }

            return ret;
        }
    }

}
