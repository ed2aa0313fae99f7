using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.L3.Tables;
using TpMessages = NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static partial class IeRRCConnectionRequest_v3d0ext_IEs
    {

        public static void FormatIE(this TpMessages.IeRRCConnectionRequest_v3d0ext_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionaluESpecificBehaviourInformation1idle != null)
            {
                formatData.BeginIE("uESpecificBehaviourInformation1idle", ie.OptionaluESpecificBehaviourInformation1idle.GetValueText());
                IeUESpecificBehaviourInformation1idle.FormatIE(ie.OptionaluESpecificBehaviourInformation1idle, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this TpMessages.IeRRCConnectionRequest_v3d0ext_IEs ie)
        {
            return String.Empty;
        }

        public static string GetName(this TpMessages.IeRRCConnectionRequest_v3d0ext_IEs ie)
        {
            return "RRCConnectionRequest_v3d0ext_IEs";
        }

    }
}
