using System;
using System.ComponentModel;
using System.Diagnostics;
using System.CodeDom.Compiler;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Text.HiSilicon;

namespace NORRIRA.Decoder.Text.HiSilicon
{
    [MessageAttribute((MessageIdentity)65387), DisplayName("CQI Info Request")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class HiSiliconCqiInfoRequest
    {
        private static void FormatMessage(global::NORRIRA.Decoder.Messages.HiSilicon.HiSiliconCqiInfoRequest message, FormatData formatData, TextDecoderContext context)
        {
            if ( message.TryDecodeMessage() == true ) {
                MethodInfo MI = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.HiSilicon.HiSiliconMessage", Assembly.GetExecutingAssembly());
                if ( MI != null ) {
                        MI.Invoke(null, new Object[] { message, formatData, context });
                }
                formatData.AddField("MessageId", message.MessageId);
                string strEnum = string.Empty;
                strEnum = string.Format(global::NORRIRA.Localization.Literals.LiteralsResourceStringsXlfContent.Lut_40034_456DF38B_ED40_45B2_9406_BA6CB7D08FF7, NORRIRA.Decoder.Text.HiSilicon.Tables.StartSwitch16Table.Lookup(message.StartSwitch));
                formatData.AddField("Start Switch", strEnum, new  object [] {  });
            }
        }
        public static Boolean FormatMessage(global::NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            Boolean handled = false;
            global::NORRIRA.Decoder.Messages.HiSilicon.HiSiliconCqiInfoRequest resolvedMessage = message as global::NORRIRA.Decoder.Messages.HiSilicon.HiSiliconCqiInfoRequest;
            if ( resolvedMessage != null ) {
                FormatMessage(resolvedMessage, formatData, context);
                handled = true;
            }
            return handled;
        }
    }
}
