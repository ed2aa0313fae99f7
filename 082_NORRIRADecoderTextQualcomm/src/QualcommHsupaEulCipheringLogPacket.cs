using System;
using System.Linq;
using System.Text;
using System.Reflection;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [MessageAttribute(MessageIdentity.QUALCOMM_HSUPA_EUL_CIPHERING_LOGPACKET)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayName("HSUPA Ciphering Log Packet")]
    public static class QualcommHsupaEulCipheringLogPacket
    {
        private static void FormatMessage(Decoder.Messages.Qualcomm.QualcommHsupaEulCipheringLogPacket message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                System.Reflection.MethodInfo method = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                if (null != method)
                {
                    method.Invoke(null, new object[] { message, formatData, context });
                }

                formatData.AddField("TTI", string.Format("{0} ({1})", message.TTI, Tables.Q_HSUPA_TTITable.Lookup(message.TTI)));
                formatData.AddField("Num Sampl", message.Num_Sampl);
                formatData.AddField("Start Fn", message.Start_Fn);
                string strIndex = string.Empty;
                if (null != message.CipherArray)
                {
                    formatData.BeginArray("CipherArray", string.Empty);
                    foreach (var Itm in message.CipherArray)
                    {
                        formatData.BeginArrayItem(strIndex);
                        formatData.AddField("ON_OFF", Itm.ON_OFF);
                        formatData.AddField("MODE", string.Format("{0} ({1})", Itm.MODE, Tables.Q_HSUPA_CIPHER_MODETable.Lookup(Itm.MODE)));
                        formatData.AddField("HDR Size", Itm.HDR_SIZE);
                        formatData.AddField("BLK Size", Itm.BLK_SIZE);
                        if (null != Itm.OptionalCIPHER_ON)
                        {
                            formatData.AddField("CK Index", Itm.OptionalCIPHER_ON.CK_INDEX);
                            formatData.AddField("Offset", Itm.OptionalCIPHER_ON.OFFSET);
                            formatData.AddField("Bearer", Itm.OptionalCIPHER_ON.BEARER);
                            formatData.AddField("DIRECTION", string.Format("{0} ({1})", Itm.OptionalCIPHER_ON.DIRECTION, Tables.Q_HSUPA_CIPHER_DIRECTIONTable.Lookup(Itm.OptionalCIPHER_ON.DIRECTION)));
                            formatData.AddField("LENGTH", Itm.OptionalCIPHER_ON.LENGTH);
                            formatData.AddField("COUNT", Itm.OptionalCIPHER_ON.COUNT);
                        }
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }

        public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool isMessageDecoded = false;
            Decoder.Messages.Qualcomm.QualcommHsupaEulCipheringLogPacket qualcommHsupaEulCipheringLogPacket = message as Decoder.Messages.Qualcomm.QualcommHsupaEulCipheringLogPacket;
            if (null != qualcommHsupaEulCipheringLogPacket)
            {
                FormatMessage(qualcommHsupaEulCipheringLogPacket, formatData, context);
                isMessageDecoded = true;
            }

            return isMessageDecoded;
        }
    }
}
