using System;
using System.Text;
using System.Diagnostics.CodeAnalysis;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm
{

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeLteRlcLogPacketStructure 
    {
        /// <summary>
        /// Used to process base IDecodedIE interface funtionality of FormatIE
        /// </summary>
        /// <param name="formatData"></param>
        /// <param name="ie"></param>
        /// <param name="context">the context parameter is used when the IDecodedIE is also an NORRIRA.Decoder.Framework.Text.IeDecodedEvent or NORRIRA.Decoder.Framework.Text.IeDecodedMessage</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeLteRlcLogPacketStructure ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Version",ie.Version);

            formatData.AddField("NumberSubpackets",ie.NumberSubpackets);

            String arrayContext = String.Empty;
            if (ie.SubPackets != null){
                formatData.BeginArray("SubPackets", arrayContext);
                foreach (NORRIRA.Decoder.Messages.Qualcomm.IeLteRlcLogSubpacketStructure instanceIeLteRlcLogSubpacketStructure in ie.SubPackets)
                {
                    String arrayItemContext = arrayContext;
                    formatData.BeginArrayItem(arrayItemContext);
                    IeLteRlcLogSubpacketStructure.FormatIE(instanceIeLteRlcLogSubpacketStructure, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        /// <summary>
        /// Used to process base IDecodedIE interface funtionality of GetValueText
        /// </summary>
        /// <param name="ie"></param>
        /// <returns></returns>
        public static String GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeLteRlcLogPacketStructure ie)
        {
            return String.Empty;
        }

        /// <summary>
        /// Used to process base IDecodedIE interface funtionality of GetName
        /// </summary>
        /// <param name="ie"></param>
        /// <returns></returns>
        public static String GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeLteRlcLogPacketStructure ie)
        {
            return "LTE RLC Log Packet";
        }
    }

}
