using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDL_LogicalChannelMapping_r7
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDL_LogicalChannelMapping_r7 ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("dl-TransportChannelType", IeDL_TransportChannelType_r7.GetValueText(ie.dl_TransportChannelType));
            IeDL_TransportChannelType_r7.FormatIE(ie.dl_TransportChannelType, formatData, context);
            formatData.EndIE();
            
            if (ie.OptionallogicalChannelIdentity != null)
            {
                formatData.BeginIE("logicalChannelIdentity", IeLogicalChannelIdentity.GetValueText(ie.OptionallogicalChannelIdentity));
                IeLogicalChannelIdentity.FormatIE(ie.OptionallogicalChannelIdentity, formatData, context);
                formatData.EndIE();
            }
            
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDL_LogicalChannelMapping_r7 ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDL_LogicalChannelMapping_r7 ie)
        {
            return "DL_LogicalChannelMapping_r7";
        }
    }
}
