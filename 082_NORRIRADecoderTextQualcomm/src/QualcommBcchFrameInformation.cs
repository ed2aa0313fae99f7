using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Text.Qualcomm.Tables;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(MessageIdentity.QualcommBcchFrameInformation)]
    [DisplayName("BCCH Frame Information")]
    public static class QualcommBcchFrameInformation
    {
        private static void FormatMessage(Messages.Qualcomm.QualcommBcchFrameInformation message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                // Call FormatMessage for base class.
                MethodInfo formatAimMessageMethod = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());

                if (null != formatAimMessageMethod)
                {
                    formatAimMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }

                // Generate text for each property of the message.
                formatData.AddField("BcchBitRate", String.Format("{0} - {1}", message.BcchBitRate, QualcommBcchBitRateTable.Lookup(message.BcchBitRate)));
                formatData.AddField("BcchCodeRate", String.Format("{0} - {1}", message.BcchCodeRate, QualcommBcchCodeRateTable.Lookup(message.BcchCodeRate)));

                formatData.AddField("BcchCodeChannel", message.BcchCodeChannel);
                formatData.AddField("NumFrames", message.NumFrames);

                if (message.FrameQuality != null)
                {
                    formatData.BeginArray("Frame Quality", String.Empty);

                    foreach (byte element in message.FrameQuality)
                    {
                        string elementValueText = String.Format("{0}", QualcommBcchFrameQualityTable.Lookup(element));

                        formatData.BeginArrayItem(elementValueText);
                        formatData.EndArrayItem();
                    }

                    formatData.EndArray();
                }
            }
        }

        public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            var rc = false;

            if (message is Messages.Qualcomm.QualcommBcchFrameInformation)
            {
                FormatMessage((Messages.Qualcomm.QualcommBcchFrameInformation)message, formatData, context);

                rc = true;
            }

            return rc;
        }
    }
}
