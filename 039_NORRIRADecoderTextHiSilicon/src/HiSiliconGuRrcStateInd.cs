using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Decoder.Text.HiSilicon;
using NORRIRA.Decoder.Text.HiSilicon.Tables;

namespace NORRIRA.Decoder.Text.HiSilicon
{
    [Message(MessageIdentity.HiSiliconGuRrcStateInd)]
    [DisplayName("RRC State Data")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class HiSiliconGuRrcStateInd
    {

        #region Format Methods
        private static void FormatMessage(Messages.HiSilicon.HiSiliconGuRrcStateInd message, FormatData formatData, TextDecoderContext context)
        {

            if (message.TryDecodeMessage())
            {
                System.Reflection.MethodInfo addDetailsMethod = TextUtility.GetFormatMessageMethod(@"HiSiliconMessageFormatter", System.Reflection.Assembly.GetExecutingAssembly());
                if (addDetailsMethod != null)
                {
                    addDetailsMethod.Invoke(null, new object[] { message, formatData, context });
                }

                string rrcState = String.Empty;
                rrcState = String.Format(@"{0}", RrcStateIndTable.Lookup(message.RrcState));
                formatData.AddField(@"WBB TDD Rrc State", rrcState);
                formatData.AddField(@"Ready For Comm EDCH", message.ReadyForCommEdch);
                formatData.AddField(@"WHSPDSCH DRX Cell Comm Status", message.HsdSchDrxCellFachStatus);
            }
        }

        #endregion

        #region Format Dispatch

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {

            bool result = false;
            Messages.HiSilicon.HiSiliconGuRrcStateInd hiSiliconGuRrcStateInd = message as Messages.HiSilicon.HiSiliconGuRrcStateInd;
            if (hiSiliconGuRrcStateInd != null)
            {
                FormatMessage(hiSiliconGuRrcStateInd, formatData, context);
                result = true;
            }
            return result;
        }
        #endregion
    }
}
