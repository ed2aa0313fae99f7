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
    [Message(MessageIdentity.HiSiliconRrcCellCampedOn)]
    [DisplayName("RRC Cell Camped On")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class HiSiliconRrcCellCampedOn
    {

        #region Format Methods
        private static void FormatMessage(Messages.HiSilicon.HiSiliconRrcCellCampedOn message, FormatData formatData, TextDecoderContext context)
        {

            if (message.TryDecodeMessage())
            {
                System.Reflection.MethodInfo addDetailsMethod = TextUtility.GetFormatMessageMethod(@"HiSiliconMessageFormatter", System.Reflection.Assembly.GetExecutingAssembly());
                if (addDetailsMethod != null)
                {
                    addDetailsMethod.Invoke(null, new object[] { message, formatData, context });
                }


            }
        }

        #endregion

        #region Format Dispatch

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {

            bool result = false;
            Messages.HiSilicon.HiSiliconRrcCellCampedOn hiSiliconRrcCellCampedOn = message as Messages.HiSilicon.HiSiliconRrcCellCampedOn;
            if (hiSiliconRrcCellCampedOn != null)
            {
                FormatMessage(hiSiliconRrcCellCampedOn, formatData, context);
                result = true;
            }
            return result;
        }
        #endregion
    }
}
