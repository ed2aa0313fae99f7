using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Cdma
{
    [DisplayName("User Zone Update")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(MessageIdentity.Msg_FTCH_UserZoneUpdate)]
    public static class FtchUserZoneUpdate
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Cdma.FtchUserZoneUpdate message, FormatData formatData, TextDecoderContext context)
        {
            if (!message.TryDecodeMessage())
            {
                return;
            }
            var method = TextUtility.GetFormatMessageMethod("FtchUserZoneUpdate", Assembly.GetExecutingAssembly());
            if (method != null)
            {
                method.Invoke(null, new object[] { message, formatData, context });
            }
            //        MembersToSkip (Tooltip) - UNICODE-misc\User_Zone_Update - FTCH.hint
            //        MembersToSkip (ParameterName) - UNICODE-misc\User_Zone_Update - FTCH.label
            //        MembersToSkip (FieldName) - UNICODE-misc\User_Zone_Update - FTCH.key
            //        DataType (FormatNameOnly) - UNICODE-misc\User_Zone_Update - FTCH\CRC.Format=FormatNameOnly
            //        MembersToSkip (ParameterName) - UNICODE-misc\User_Zone_Update - FTCH\CRC.label
            //        MembersToSkip (Tooltip) - UNICODE-misc\User_Zone_Update - FTCH\CRC.hint
            //        DataType (FormatNameOnly) - UNICODE-misc\User_Zone_Update - FTCH\Msg+Seq+MsgType.Format=FormatNameOnly
            //        MembersToSkip (ParameterName) - UNICODE-misc\User_Zone_Update - FTCH\Msg+Seq+MsgType.label
            //        MembersToSkip (Tooltip) - UNICODE-misc\User_Zone_Update - FTCH\Msg+Seq+MsgType.hint
            //        MembersToSkip (ParameterName) - UNICODE-misc\User_Zone_Update - FTCH\UZID.label
            //        MembersToSkip (Tooltip) - UNICODE-misc\User_Zone_Update - FTCH\UZID.hint
            //        MembersToSkip (Data) - UNICODE-misc\User_Zone_Update - FTCH\UZID.data;explicitProperty;fieldkey
            //        MembersToSkip (ParameterName) - UNICODE-misc\User_Zone_Update - FTCH\UZID.label
            IeConditionalCdmaLayer2Header_FTCH.FormatIE(message.layer2Block, formatData, context);
            formatData.AddField("UZID", message.UZID);
            IeConditionalCrc16Bits.FormatIE(message.CRC, formatData, context);
        }
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            var handled = false;
            var specific = message as NORRIRA.Decoder.Messages.Cdma.FtchUserZoneUpdate;
            if (specific != null)
            {
                FormatMessage(specific, formatData, context);
                handled = true;
            }

            return handled;
        }
    }
}
