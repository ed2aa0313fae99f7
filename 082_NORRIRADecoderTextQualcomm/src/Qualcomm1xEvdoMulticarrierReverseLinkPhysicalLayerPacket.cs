using System;
using System.ComponentModel;
using System.Text;
using System.CodeDom.Compiler;
using System.Reflection;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Text;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [NORRIRA.Decoder.Framework.Text.Message(MessageIdentity.CarrierSpecificFwdCmcChannelReceiveStatsV2)]
    [DisplayName("EV-DO Multicarrier Reverse Link Physical Layer Packet")]
    public static class Qualcomm1xEvdoMulticarrierReverseLinkPhysicalLayerPacket
    {
        static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoMulticarrierReverseLinkPhysicalLayerPacket message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                 MethodInfo formatMessageMethod;
                formatMessageMethod = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }
                formatData.AddField("Version", message.Version);
                formatData.AddField("SubFrameNumber", message.SubFrameNumber);
                formatData.AddField("PacketLength", string.Format("{0} bytes", message.PacketLength));
                 string physicalRevision = string.Empty;
                physicalRevision = string.Format("0x{0:X2}", message.PhysicalRevision);
                formatData.AddField("PhysicalRevision", physicalRevision);

                formatData.BeginIE(IeQualcommCarrierID.GetName(message.CarrierId), IeQualcommCarrierID.GetValueText(message.CarrierId));
                IeQualcommCarrierID.FormatIE(message.CarrierId, formatData, context);
                formatData.EndIE();
                formatData.AddField("LogSequenceNumber", message.LogSequenceNumber);

                formatData.BeginIE(NORRIRA.Decoder.Text.SharedUtility.IeHexString_8bit.GetName(message.Data), NORRIRA.Decoder.Text.SharedUtility.IeHexString_8bit.GetValueText(message.Data));
                NORRIRA.Decoder.Text.SharedUtility.IeHexString_8bit.FormatIE(message.Data, formatData, context);
                formatData.EndIE();
            }
            return;
        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool bDecoded = false;
            NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoMulticarrierReverseLinkPhysicalLayerPacket msg = message as NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoMulticarrierReverseLinkPhysicalLayerPacket;
            if (msg != null)
            {
                FormatMessage(msg, formatData, context);
                bDecoded = true;
            }
            return bDecoded;
        }
    }
}
