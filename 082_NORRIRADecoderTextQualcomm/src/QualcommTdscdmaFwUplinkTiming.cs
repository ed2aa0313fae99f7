using System;
using System.Linq;
using System.Text;
using System.Reflection;
using System.ComponentModel;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.Qualcomm.Tables;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(MessageIdentity.QualcommTdscdmaFwUplinkTiming)]
    [DisplayName("TD-SCDMA FW Uplink Timing")]
    public static class QualcommTdscdmaFwUplinkTiming
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommTdscdmaFwUplinkTiming message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("GetValueText", Assembly.GetExecutingAssembly());

                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }

                formatData.AddField("Version", message.Version);

                #region tag Version2

                if (null != message.OptionalVersion2)
                {
                    #region attribute CurWallTimeOffset
                    formatData.AddField("Current WallTime Offset", string.Format("0x{0:X8}", message.OptionalVersion2.CurWallTimeOffset));
                    #endregion attribute CurWallTimeOffset

                    #region attribute InitUlWallTimeOffset
                    formatData.AddField("Init UL WallTime Offset", string.Format("0x{0:X8}", message.OptionalVersion2.InitUlWallTimeOffset));
                    #endregion attribute InitUlWallTimeOffset

                    #region attribute Ta
                    formatData.AddField("TA", message.OptionalVersion2.Ta);
                    #endregion attribute Ta

                    #region attribute TimeStampHSlotNumber
                    {
                        string value = string.Empty;

                        value = string.Format("{0}", SlotNumberTable.Lookup(message.OptionalVersion2.TimeStampHSlotNumber));
                        formatData.AddField("TimeStampH Slot Number", value);
                    }
                    #endregion attribute TimeStampHSlotNumber

                    #region attribute TimeStampHSubFrame
                    formatData.AddField("TimeStampH SubFrame", message.OptionalVersion2.TimeStampHSubFrame);
                    #endregion attribute TimeStampHSubFrame

                    #region attribute Ts0StartPosInUL
                    formatData.AddField("TS0 Start Position IN UL", string.Format("0x{0:X8}", message.OptionalVersion2.Ts0StartPosInUL));
                    #endregion attribute Ts0StartPosInUL

                    #region attribute AccTa
                    formatData.AddField("ACC TA", message.OptionalVersion2.AccTa);
                    #endregion attribute AccTa

                    #region attribute SsDecision
                    {
                        string value = string.Empty;

                        value = string.Format("{0}", SsDecisionTable.Lookup(message.OptionalVersion2.SsDecision));
                        formatData.AddField("SS Decision", value);
                    }
                    #endregion attribute SsDecision

                    #region attribute SsCorrection
                    formatData.AddField("SS Correction", message.OptionalVersion2.SsCorrection);
                    #endregion attribute SsCorrection

                    #region attribute SsStepSize
                    formatData.AddField("SS StepSize", message.OptionalVersion2.SsStepSize);
                    #endregion attribute SsStepSize

                    #region attribute SsFreq
                    formatData.AddField("SS Frequency", message.OptionalVersion2.SsFreq);
                    #endregion attribute SsFreq

                    #region attribute SsFreezeCnt
                    formatData.AddField("SS Freeze Count", message.OptionalVersion2.SsFreezeCnt);
                    #endregion attribute SsFreezeCnt

                    #region attribute NumSlots
                    formatData.AddField("Number Of Slots", message.OptionalVersion2.NumSlots);
                    #endregion attribute NumSlots

                    #region attribute TxStartWallTime

                    {
                        if (message.OptionalVersion2.TxStartWallTime != null)
                        {
                            formatData.BeginArray("Transmit Start WallTime", string.Empty);
                            string valueTemp_TxStartWallTime = string.Empty;
                            foreach (NORRIRA.Decoder.Messages.Qualcomm.QualcommTdscdmaFwUplinkTiming.TagVersion2.TxStartWallTimeElement TxStartWallTime in message.OptionalVersion2.TxStartWallTime)
                            {
                                formatData.BeginArrayItem(valueTemp_TxStartWallTime);

                                string value = string.Empty;

                                value = string.Format("{0}", SlotNumberTable.Lookup(TxStartWallTime.TxStartWallTimeSlotNumber));
                                formatData.AddField("Slot Number", value);

                                formatData.AddField("WallTime", string.Format("0x{0:X16}", TxStartWallTime.WallTime));

                                formatData.EndArrayItem();
                            }

                            formatData.EndArray();
                        }
                    }

                    #endregion attribute TxStartWallTime

                }

                #endregion  tag Version2
            }
        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool rc = false;

            NORRIRA.Decoder.Messages.Qualcomm.QualcommTdscdmaFwUplinkTiming typedMessage = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommTdscdmaFwUplinkTiming;
            if (typedMessage != null)
            {
                FormatMessage(typedMessage, formatData, context);
                rc = true;
            }

            return rc;
        }
    }
}
