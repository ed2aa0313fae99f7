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
    [MessageAttribute((MessageIdentity)65472), DisplayName("Lte Barr Cell Access Confirmation")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class HiSiliconLteBarrCellAccessConfirmation
    {
        private static void FormatMessage(global::NORRIRA.Decoder.Messages.HiSilicon.HiSiliconLteBarrCellAccessConfirmation message, FormatData formatData, TextDecoderContext context)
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
            global::NORRIRA.Decoder.Messages.HiSilicon.HiSiliconLteBarrCellAccessConfirmation resolvedMessage = message as global::NORRIRA.Decoder.Messages.HiSilicon.HiSiliconLteBarrCellAccessConfirmation;
            if ( resolvedMessage != null ) {
                FormatMessage(resolvedMessage, formatData, context);
                handled = true;
            }
            return handled;
        }
    }
}
