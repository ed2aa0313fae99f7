#region Using Directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Text;

using KeyValuePair = System.Collections.Generic.KeyValuePair<string, string>;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.Qualcomm;

using _DataModel = NORRIRA.DataModel;
using _Messages = NORRIRA.Decoder.Messages.Qualcomm;
using _Text = NORRIRA.Decoder.Framework.Text;

#endregion

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [DisplayName("TDD Ack/Nak Report")]
    [Message(MessageIdentity.QualcommLteTddAckNakReport)]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class QualcommLteTddAckNakReport
    {
        #region Public Methods

        public static bool FormatMessage(_DataModel.Message message, _Text.FormatData formatData, TextDecoderContext context)
        {
            bool isFormatted = false;
            if (message is _Messages.QualcommLteTddAckNakReport)
            {
                FormatMessage((_Messages.QualcommLteTddAckNakReport)message, formatData, context);
                isFormatted = true;
            }

            return isFormatted;
        }

        #endregion

        #region Private Methods

        private static void FormatMessage(_Messages.QualcommLteTddAckNakReport message, _Text.FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("Format_Common_Contents", typeof(QualcommLteTddAckNakReport).Assembly);
                if (formatMessageMethod != null)
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });

                formatData.AddField("Version", message.Version);

                if (message.OptionalVersion1 != null)
                {
                    formatData.AddField("Number Of Records", message.OptionalVersion1.NumberOfRecords);
                    formatData.AddField("Tdd Subframe Assignment", String.Format("0X{0:X}", message.OptionalVersion1.TddSubframeAssignment));
                    string listVal1 = null;
                    listVal1 = String.Format("{0}", message.OptionalVersion1.TddAckReportingMode);

                    formatData.AddField("Tdd Ack Reporting Mode", listVal1);

                    if (message.OptionalVersion1.Records != null)
                    {
                        formatData.BeginArray("Records", string.Empty);
                        foreach (_Messages.IeAckNakRecord ieAckNakRecord in message.OptionalVersion1.Records)
                        {
                            formatData.BeginArrayItem(string.Empty);
                            formatData.BeginIE(IeAckNakRecord.GetName(ieAckNakRecord), IeAckNakRecord.GetValueText(ieAckNakRecord));
                            IeAckNakRecord.FormatIE(ieAckNakRecord, formatData, context);
                            formatData.EndIE();
                            formatData.EndArrayItem();
                        }
                        formatData.EndArray();
                    }
                }
            }

        }

        #endregion
    }
}
