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
    [MessageAttribute((MessageIdentity)64129), DisplayName("ESM Bearer 11 Setup")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class HiSiliconEsmBearer11Setup
    {
        private static void FormatMessage(global::NORRIRA.Decoder.Messages.HiSilicon.HiSiliconEsmBearer11Setup message, FormatData formatData, TextDecoderContext context)
        {
            if ( message.TryDecodeMessage() == true ) {
                MethodInfo MI = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.HiSilicon.HiSiliconMessage", Assembly.GetExecutingAssembly());
                if ( MI != null ) {
                        MI.Invoke(null, new Object[] { message, formatData, context });
                }
            }
        }
        public static Boolean FormatMessage(global::NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            Boolean handled = false;
            global::NORRIRA.Decoder.Messages.HiSilicon.HiSiliconEsmBearer11Setup resolvedMessage = message as global::NORRIRA.Decoder.Messages.HiSilicon.HiSiliconEsmBearer11Setup;
            if ( resolvedMessage != null ) {
                FormatMessage(resolvedMessage, formatData, context);
                handled = true;
            }
            return handled;
        }
    }
}
