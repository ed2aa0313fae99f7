using System.ComponentModel;
using System.Text;
using System.CodeDom.Compiler;
using System.Reflection;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Text;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [NORRIRA.Decoder.Framework.Text.Message(MessageIdentity.MultiuserEcFwdTrafficChannelStats)]
    [DisplayName("EV-DO Rev A Multi-User Forward Statistics")]
    public static class Qualcomm1xEvdoRevAMultiuserForwardStatistics
    {
        static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoRevAMultiuserForwardStatistics message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                 MethodInfo formatMessageMethod;
                formatMessageMethod = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }
                formatData.AddField("Q", message.SequenceNumberQ);
                if (message.TC3_128bitPackets != null)
                {
                    formatData.BeginArray("TC3_128bitPackets", string.Empty);
                     string TC3_128bitPacketsItem = string.Empty;
                    foreach (uint sTC3_128bitPackets in message.TC3_128bitPackets)
                    {
                        TC3_128bitPacketsItem = string.Format("0x{0:X2}", sTC3_128bitPackets);
                        formatData.BeginArrayItem(TC3_128bitPacketsItem);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
                formatData.AddField("TC3_128bits_Good", message.TC3_128bits_Good);
                if (message.TC3_256bitPackets != null)
                {
                    formatData.BeginArray("TC3_256bitPackets", string.Empty);
                     string TC3_256bitPacketsItem = string.Empty;
                    foreach (uint sTC3_256bitPackets in message.TC3_256bitPackets)
                    {
                        TC3_256bitPacketsItem = string.Format("0x{0:X2}", sTC3_256bitPackets);
                        formatData.BeginArrayItem(TC3_256bitPacketsItem);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
                formatData.AddField("TC3_256bits_Good", message.TC3_256bits_Good);
                if (message.TC3_512bitPackets != null)
                {
                    formatData.BeginArray("TC3_512bitPackets", string.Empty);
                     string TC3_512bitPacketsItem = string.Empty;
                    foreach (uint sTC3_512bitPackets in message.TC3_512bitPackets)
                    {
                        TC3_512bitPacketsItem = string.Format("0x{0:X2}", sTC3_512bitPackets);
                        formatData.BeginArrayItem(TC3_512bitPacketsItem);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
                formatData.AddField("TC3_512bits_Good", message.TC3_512bits_Good);
                if (message.TC3_1024bitPackets != null)
                {
                    formatData.BeginArray("TC3_1024bitPackets", string.Empty);
                     string TC3_1024bitPacketsItem = string.Empty;
                    foreach (uint sTC3_1024bitPackets in message.TC3_1024bitPackets)
                    {
                        TC3_1024bitPacketsItem = string.Format("0x{0:X2}", sTC3_1024bitPackets);
                        formatData.BeginArrayItem(TC3_1024bitPacketsItem);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
                formatData.AddField("TC3_1024bits_Good", message.TC3_1024bits_Good);
                formatData.AddField("TC3_1024bits_Bad", message.TC3_1024bits_Bad);
                if (message.TC5_2048bitPackets != null)
                {
                    formatData.BeginArray("TC5_2048bitPackets", string.Empty);
                     string TC5_2048bitPacketsItem = string.Empty;
                    foreach (uint sTC5_2048bitPackets in message.TC5_2048bitPackets)
                    {
                        TC5_2048bitPacketsItem = string.Format("0x{0:X2}", sTC5_2048bitPackets);
                        formatData.BeginArrayItem(TC5_2048bitPacketsItem);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
                formatData.AddField("TC5_2048bits_Good", message.TC5_2048bits_Good);
                formatData.AddField("TC5_2048bits_Bad", message.TC5_2048bits_Bad);
                if (message.TC8_3072bitPackets != null)
                {
                    formatData.BeginArray("TC8_3072bitPackets", string.Empty);
                     string TC8_3072bitPacketsItem = string.Empty;
                    foreach (uint sTC8_3072bitPackets in message.TC8_3072bitPackets)
                    {
                        TC8_3072bitPacketsItem = string.Format("0x{0:X2}", sTC8_3072bitPackets);
                        formatData.BeginArrayItem(TC8_3072bitPacketsItem);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
                formatData.AddField("TC8_3072bits_Good", message.TC8_3072bits_Good);
                formatData.AddField("TC8_3072bits_Bad", message.TC8_3072bits_Bad);
                if (message.TC10_4096bitPackets != null)
                {
                    formatData.BeginArray("TC10_4096bitPackets", string.Empty);
                     string TC10_4096bitPacketsItem = string.Empty;
                    foreach (uint sTC10_4096bitPackets in message.TC10_4096bitPackets)
                    {
                        TC10_4096bitPacketsItem = string.Format("0x{0:X2}", sTC10_4096bitPackets);
                        formatData.BeginArrayItem(TC10_4096bitPacketsItem);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
                formatData.AddField("TC10_4096bits_Good", message.TC10_4096bits_Good);
                formatData.AddField("TC10_4096bits_Bad", message.TC10_4096bits_Bad);
                if (message.TC13_5120bitPackets != null)
                {
                    formatData.BeginArray("TC13_5120bitPackets", string.Empty);
                     string TC13_5120bitPacketsItem = string.Empty;
                    foreach (uint sTC13_5120bitPackets in message.TC13_5120bitPackets)
                    {
                        TC13_5120bitPacketsItem = string.Format("0x{0:X2}", sTC13_5120bitPackets);
                        formatData.BeginArrayItem(TC13_5120bitPacketsItem);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
                formatData.AddField("TC13_5120bits_Good", message.TC13_5120bits_Good);
                formatData.AddField("TC13_5120bits_Bad", message.TC13_5120bits_Bad);
            }
            return;
        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool bDecoded = false;
            NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoRevAMultiuserForwardStatistics msg = message as NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoRevAMultiuserForwardStatistics;
            if (msg != null)
            {
                FormatMessage(msg, formatData, context);
                bDecoded = true;
            }
            return bDecoded;
        }
    }
}
