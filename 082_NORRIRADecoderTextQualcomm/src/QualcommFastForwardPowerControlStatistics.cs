using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [DisplayName("Fast Forward Power Control Statistics")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(MessageIdentity.QualcommFastForwardPowerControlStatistics)]
    public static class QualcommFastForwardPowerControlStatistics
    {
        private static void FormatMessage(Messages.Qualcomm.QualcommFastForwardPowerControlStatistics message, FormatData formatData, TextDecoderContext context)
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
                {
                    formatData.BeginIE(IeForwardChannelRadioConfiguration.GetName(message.ForwardChannels_RC), IeForwardChannelRadioConfiguration.GetValueText(message.ForwardChannels_RC));
                    {
                        IeForwardChannelRadioConfiguration.FormatIE(message.ForwardChannels_RC, formatData, context);
                    }
                    formatData.EndIE();
                }

                formatData.AddField("FpcMode", message.FpcMode);
                formatData.AddField("ServiceOption", message.ServiceOption);
                formatData.AddField("FrameOffset", message.FrameOffset);

                formatData.AddField("FpcPrimaryChannel", message.FpcPrimaryChannel);
                formatData.AddField("FpcSubchannelGain_dB_x4", message.FpcSubchannelGain_dB_x4);

                if (message.SubRecords != null)
                {
                    formatData.BeginArray("SubRecords", String.Empty);

                    foreach (Messages.Qualcomm.IeQualcommFastForwardPowerControl_SubRecord element in message.SubRecords)
                    {
                        formatData.BeginArrayItem(String.Empty);
                        formatData.BeginIE(IeQualcommFastForwardPowerControl_SubRecord.GetName(element), IeQualcommFastForwardPowerControl_SubRecord.GetValueText(element));
                        {
                            IeQualcommFastForwardPowerControl_SubRecord.FormatIE(element, formatData, context);
                        }
                        formatData.EndIE();
                        formatData.EndArrayItem();
                    }

                    formatData.EndArray();
                }
            }
        }

        public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            var rc = false;

            if (message is Messages.Qualcomm.QualcommFastForwardPowerControlStatistics)
            {
                FormatMessage((Messages.Qualcomm.QualcommFastForwardPowerControlStatistics)message, formatData, context);

                rc = true;
            }

            return rc;
        }
    }
}
