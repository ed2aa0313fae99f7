using System;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Text.HiSilicon;

namespace NORRIRA.Decoder.Text.HiSilicon
{
    [MessageAttribute((MessageIdentity)65425), DisplayName("NAS GUTI Version 2 Info")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class HiSiliconNasGutiVersion2Info
    {
        private static void FormatMessage(global::NORRIRA.Decoder.Messages.HiSilicon.HiSiliconNasGutiVersion2Info message, FormatData formatData, TextDecoderContext context)
        {
            if ( message.TryDecodeMessage() == true ) {
                MethodInfo MI = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.HiSilicon.HiSiliconMessage", Assembly.GetExecutingAssembly());
                if ( MI != null ) {
                        MI.Invoke(null, new Object[] { message, formatData, context });
                }
                formatData.BeginIE(global::NORRIRA.Decoder.Text.HiSilicon.IeUeNasGuti.GetName(message.UeNasGuti), global::NORRIRA.Decoder.Text.HiSilicon.IeUeNasGuti.GetValueText(message.UeNasGuti));
                    global::NORRIRA.Decoder.Text.HiSilicon.IeUeNasGuti.FormatIE(message.UeNasGuti, formatData, context);
                formatData.EndIE();
            }
        }
        public static Boolean FormatMessage(global::NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            Boolean handled = false;
            global::NORRIRA.Decoder.Messages.HiSilicon.HiSiliconNasGutiVersion2Info resolvedMessage = message as global::NORRIRA.Decoder.Messages.HiSilicon.HiSiliconNasGutiVersion2Info;
            if ( resolvedMessage != null ) {
                FormatMessage(resolvedMessage, formatData, context);
                handled = true;
            }
            return handled;
        }
    }
}
