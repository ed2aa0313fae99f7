using System;
using System.CodeDom.Compiler;
using System.Reflection;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.IdentityRepository;


using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Text.BraneNia
{
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Message((MessageIdentity)21261/*0x530D*/)]
    [System.ComponentModel.DisplayNameAttribute("HS DSCH HARQ Retransmissions")]
    public static class TvpHsDschHarqRetransmissions
    {
        #region Private

        private static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TvpHsDschHarqRetransmissions message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                //try format custom format for this message
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.BraneNia.TvpHsDschHarqRetransmissions", Assembly.GetExecutingAssembly());

                if (null != formatMessageMethod)
                {
                    //invoke format method
                    formatMessageMethod.Invoke(null, new Object[] { message, formatData, context });
                }

                //Format by self
                formatData.AddField("NrOf0Retransmissions", message.NrOf_0_Retransmissions);
                formatData.AddField("NrOf1stRetransmissions", message.NrOf_1_Retransmissions);
                formatData.AddField("NrOf2ndRetransmissions", message.NrOf_2_Retransmissions);
                formatData.AddField("NrOf3rdRetransmissions", message.NrOf_3_Retransmissions);
                formatData.AddField("NrOf4thRetransmissions", message.NrOf_4_Retransmissions);
                formatData.AddField("NrOf5thRetransmissions", message.NrOf_5_Retransmissions);
                formatData.AddField("NrOf6hRetransmissions", message.NrOf_6_Retransmissions);
                formatData.AddField("NrOf7thRetransmissions", message.NrOf_7_Retransmissions);
                formatData.AddField("NrOfFailedSubframes", message.NrOfFailedSubframes);
            }
        }

        #endregion

        #region MessageFormatter method.

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool stateChanged = false;
            if (message as NORRIRA.Decoder.Messages.BraneNia.TvpHsDschHarqRetransmissions != null)
            {
                FormatMessage(message as NORRIRA.Decoder.Messages.BraneNia.TvpHsDschHarqRetransmissions, formatData, context);
                stateChanged = true;
            }
            return stateChanged;
        }

        #endregion
    }
}
