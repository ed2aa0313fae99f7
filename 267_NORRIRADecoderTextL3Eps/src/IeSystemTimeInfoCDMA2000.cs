using System;
using System.Linq;
using System.Text;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.L3Eps
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeSystemTimeInfoCDMA2000  
    {

        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeSystemTimeInfoCDMA2000 ie, FormatData formatData, TextDecoderContext context)
        {
            // AUTO-CODER: BEGIN-USERTAG(beforeFormatIE)
            // AUTO-CODER: END-USERTAG

            string sField = String.Empty;
            switch (ie.cdma_EUTRA_Synchronisation)
            {
                case true:
                    sField = "true";
                    break;
                default:
                    sField = "false";
                    break;
            }

            formatData.AddField("Cdma EUTRA Synchronisation", sField);

            var sTag = String.Empty;
            switch (ie._choice_2)
            {
                case 0:
                    sTag = "SynchronousSystemTime";
                    break;
                case 1:
                    sTag = "AsynchronousSystemTime";
                    break;
                default:
                    sTag = "Unknown";
                    break;
            }

            formatData.AddField("Tag", sTag);

            if (ie.OptionalsynchronousSystemTime != null)
            {
                byte element;
                StringBuilder localBuffer;
                var strElement = string.Empty;
                if (ie.OptionalsynchronousSystemTime._BitStringArray_synchronousSystemTime != null)
                {
                    // Begin level 2
                    localBuffer = new StringBuilder();
                    foreach (var p in ie.OptionalsynchronousSystemTime._BitStringArray_synchronousSystemTime)
                    {
                        element = p;
                        localBuffer.Append(String.Format("{0}", element));
                    }
                    strElement = localBuffer.ToString();
                    formatData.BeginArray("SynchronousSystemTime", strElement);
                    {
                        foreach (var p in ie.OptionalsynchronousSystemTime._BitStringArray_synchronousSystemTime)
                        {
                            element = p;
                            var sElement = string.Format("{0}", element);
                            formatData.BeginArrayItem(sElement);
                            formatData.EndArrayItem();

                        }
                    }
                    formatData.EndArray();
                }
            }

            if (ie.OptionalasynchronousSystemTime != null)
            {
                byte element;
                StringBuilder localBuffer;
                var strElement = string.Empty;
                if (ie.OptionalasynchronousSystemTime._BitStringArray_asynchronousSystemTime != null)
                {
                    // Begin level 2
                    localBuffer = new StringBuilder();
                    foreach (var i in ie.OptionalasynchronousSystemTime._BitStringArray_asynchronousSystemTime)
                    {
                        element = i;
                        localBuffer.Append(String.Format("{0}", element));
                    }
                    strElement = localBuffer.ToString();
                    formatData.BeginArray("AsynchronousSystemTime", strElement);
                    {
                        foreach (var i in ie.OptionalasynchronousSystemTime._BitStringArray_asynchronousSystemTime)
                        {
                            element = i;
                            var sElement = string.Format("{0}", element);
                            formatData.BeginArrayItem(sElement);
                            formatData.EndArrayItem();

                        }
                    }
                    formatData.EndArray();
                }
            }
            // AUTO-CODER: BEGIN-USERTAG(afterFormatIE)
            // AUTO-CODER: END-USERTAG
        }

        public static String GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeSystemTimeInfoCDMA2000 ie)
        {

            // AUTO-CODER: BEGIN-USERTAG(beforeGetValueText)
            // AUTO-CODER: END-USERTAG

            return String.Empty;

        }

        public static String GetName(this NORRIRA.Decoder.Messages.L3Eps.IeSystemTimeInfoCDMA2000 ie)
        {

            // AUTO-CODER: BEGIN-USERTAG(beforeGetName)
            // AUTO-CODER: END-USERTAG

            return "System Time Info CDMA2000";
        }
    }
}
