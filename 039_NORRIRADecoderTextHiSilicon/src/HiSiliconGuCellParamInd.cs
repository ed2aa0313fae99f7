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
    [MessageAttribute((MessageIdentity)64528), DisplayName("Cell Parameter Data")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class HiSiliconGuCellParamInd
    {
        private static void FormatMessage(global::NORRIRA.Decoder.Messages.HiSilicon.HiSiliconGuCellParamInd message, FormatData formatData, TextDecoderContext context)
        {
            if ( message.TryDecodeMessage() == true ) {
                MethodInfo MI = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.HiSilicon.HiSiliconMessage", Assembly.GetExecutingAssembly());
                if ( MI != null ) {
                        MI.Invoke(null, new Object[] { message, formatData, context });
                }
                formatData.AddField("CI", message.Ci);
                formatData.AddField("BSIC", message.Bsic);
                formatData.AddField("GPRS Supported", message.GprsSupported);
                formatData.AddField("EGPRS Supported", message.EGprsSupported);
                formatData.AddField("Cell Priority", message.CellPriority);
                formatData.AddField("LAC", message.Lac);
                formatData.AddField("MNC", message.Mnc);
                formatData.AddField("GALSAREN", message.Galsaren);
                String elementName = string.Empty;
                if ( message.PRIBENIA != null ) {
                    formatData.BeginArray("PRIBENIA", string.Empty);
                        foreach ( byte element in message.PRIBENIA ) {
                            elementName = string.Format(global::NORRIRA.Localization.Literals.LiteralsResourceStringsXlfContent.Lut_40034_456DF38B_ED40_45B2_9406_BA6CB7D08FF7, element);
                            formatData.BeginArrayItem(elementName);
                            formatData.EndArrayItem();
                        }
                    formatData.EndArray();
                }
            }
        }
        public static Boolean FormatMessage(global::NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            Boolean handled = false;
            global::NORRIRA.Decoder.Messages.HiSilicon.HiSiliconGuCellParamInd resolvedMessage = message as global::NORRIRA.Decoder.Messages.HiSilicon.HiSiliconGuCellParamInd;
            if ( resolvedMessage != null ) {
                FormatMessage(resolvedMessage, formatData, context);
                handled = true;
            }
            return handled;
        }
    }
}
