using System;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.HiSilicon
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Interlayer TDS DCH Measurement Information")]
    [Message(MessageIdentity.HiSiliconInterlayerTdsDchMeasumentInformation)]
    public static class HiSiliconInterlayerTdsDchMeasumentInformation
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconInterlayerTdsDchMeasumentInformation message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                var messageFormatMethod = TextUtility.GetFormatMessageMethod("HiSilicon", Assembly.GetExecutingAssembly());
                if(messageFormatMethod != null)
                {
                    messageFormatMethod.Invoke(null, new object[] { message, formatData, context });
                }
                formatData.AddField("MeasId", message.MeasId);
                formatData.AddField("MeasFlag", message.MeasFlag);
                formatData.AddField("CellNum", message.CellNum);
                string tstr = String.Empty;
                if(message.RscpLevel != null)
                {
                    formatData.BeginArray("RscpLevel", String.Empty);
                    foreach (var n in message.RscpLevel)
                    {
                        tstr = string.Format("{0}", n);
                        formatData.BeginArrayItem(tstr);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
                string yjstr = string.Empty;
                if(message.Rssi != null)
                {
                    formatData.BeginArray("Rssi", String.Empty);
                    foreach (var lyjstrx in message.Rssi)
                    {
                        yjstr = string.Format("{0}", lyjstrx);
                        formatData.BeginArrayItem(yjstr);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
                tstr = string.Empty;
                if(message.Iscp != null)
                {
                    formatData.BeginArray("Iscp", String.Empty);
                    foreach (var n in message.Iscp)
                    {
                        formatData.BeginArrayItem(tstr);
                        string istr = string.Empty;
                        if(n.IscpTS != null)
                        {
                            formatData.BeginArray("IscpTS", String.Empty);
                            foreach (var m in n.IscpTS)
                            {
                                istr = string.Format("{0}", m);
                                formatData.BeginArrayItem(istr);
                                formatData.EndArrayItem();
                            }
                            formatData.EndArray();
                        }
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
                yjstr = string.Empty;
                if(message.SyncDiff != null)
                {
                    formatData.BeginArray("SyncDiff", String.Empty);
                    foreach (var c in message.SyncDiff)
                    {
                        yjstr = string.Format("{0}", c);
                        formatData.BeginArrayItem(yjstr);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
                formatData.AddField("Event5aFlag", message.Event5aFlag);
                formatData.AddField("MeasTrchNum", message.MeasTrchNum);
                yjstr = string.Empty;
                if(message.DlTransChBler != null)
                {
                    formatData.BeginArray("DlTransChBler", String.Empty);
                    foreach (var c in message.DlTransChBler)
                    {
                        yjstr = string.Format("{0}", c);
                        formatData.BeginArrayItem(yjstr);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
                tstr = string.Empty;
                if(message.DlTsRscp != null)
                {
                    formatData.BeginArray("DlTsRscp", String.Empty);
                    foreach (var n in message.DlTsRscp)
                    {
                        tstr = string.Format("{0}", n);
                        formatData.BeginArrayItem(tstr);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
                string tmpString = String.Empty;
                if(message.DlTsRssi != null)
                {
                    formatData.BeginArray("DlTsRssi", String.Empty);
                    foreach (var n in message.DlTsRssi)
                    {
                        tmpString = string.Format("{0}", n);
                        formatData.BeginArrayItem(tmpString);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
                tstr = string.Empty;
                if(message.DlTsIscp != null)
                {
                    formatData.BeginArray("DlTsIscp", String.Empty);
                    foreach (var n in message.DlTsIscp)
                    {
                        tstr = string.Format("{0}", n);
                        formatData.BeginArrayItem(tstr);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
                string tmpstring = String.Empty;
                if(message.DlTsCi != null)
                {
                    formatData.BeginArray("DlTsCi", String.Empty);
                    foreach (var x in message.DlTsCi)
                    {
                        if (x == 0xFFFF)
                        {
                            tmpstring = "Not Measured";
                        }
                        else
                        {
                            tmpstring = string.Format("{0:x}", x);
                        }
                        formatData.BeginArrayItem(tmpstring);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
                yjstr = string.Empty;
                if(message.UlTsTxPower != null)
                {
                    formatData.BeginArray("UlTsTxPower", String.Empty);
                    foreach (var lyjstrx in message.UlTsTxPower)
                    {
                        yjstr = string.Format("{0}", lyjstrx);
                        formatData.BeginArrayItem(yjstr);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
                formatData.AddField("Tadv", message.Tadv);
                formatData.AddField("Sfn", message.Sfn);
                formatData.AddField("GsmCellNum", message.GsmCellNum);
                tstr = string.Empty;
                if(message.RssiGsm != null)
                {
                    formatData.BeginArray("RssiGsm", String.Empty);
                    foreach (var n in message.RssiGsm)
                    {
                        tstr = string.Format("{0}", n);
                        formatData.BeginArrayItem(tstr);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
                tstr = string.Empty;
                if(message.Agc != null)
                {
                    formatData.BeginArray("Agc", String.Empty);
                    foreach (var n in message.Agc)
                    {
                        tstr = string.Format("{0}", n);
                        formatData.BeginArrayItem(tstr);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool result = false;
            NORRIRA.Decoder.Messages.HiSilicon.HiSiliconInterlayerTdsDchMeasumentInformation concreteMessage = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconInterlayerTdsDchMeasumentInformation;
            if(concreteMessage != null)
            {
                FormatMessage(concreteMessage, formatData, context);
                result = true;
            }
            return result;
        }
    }
}
