using System;
using System.ComponentModel;
using System.Text;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Text.Qualcomm.Tables;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [NORRIRA.Decoder.Framework.Text.MessageAttribute(MessageIdentity.Qualcomm1xEvdoMulticarrierFwdLinkPacketHeaderInfo)]
    [DisplayName("EV-DO Multicarrier Forward Link Packet Header Info")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class Qualcomm1xEvdoMulticarrierFwdLinkPacketHeaderInfo
    {
        static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoMulticarrierFwdLinkPacketHeaderInfo message, FormatData formatData, TextDecoderContext context)
        {
            if(message.TryDecodeMessage())
            {
                System.Reflection.MethodInfo method = TextUtility.GetFormatMessageMethod("FormatMessage", System.Reflection.Assembly.GetExecutingAssembly());
                if(method != null)
                    method.Invoke(null, new object[] { message, formatData, context });
                formatData.AddField("Version", message.Version);
                formatData.AddField("Num Carriers", message.NumCarriers);
                if(null != message.CarriersInfo)
                {
                    formatData.BeginArray("Carriers Info", String.Empty);
                    foreach(NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoMulticarrierFwdLinkPacketHeaderInfo.CarriersInfoElement e in message.CarriersInfo)
                    {
                        formatData.BeginArrayItem(String.Empty);
                        formatData.BeginIE("Carrier ID", IeQualcommCarrierID.GetValueText(e.CarrierId));
                        IeQualcommCarrierID.FormatIE(e.CarrierId, formatData, context);
                        formatData.EndIE();
                        formatData.AddField("Record Count", e.RecordCount);
                        if(null != e.RecordCountInfo)
                        {
                            formatData.BeginArray("Record Count Info", String.Empty);
                            foreach(NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoMulticarrierFwdLinkPacketHeaderInfo.CarriersInfoElement.RecordCountInfoElement _e in e.RecordCountInfo)
                            {
                                formatData.BeginArrayItem(String.Empty);
                                formatData.AddField("Slot Time Reference", _e.SlotTimeReference);
                                formatData.AddField("Data Length", _e.DataLength);
                                formatData.AddField("DRC Value", _e.DRCValue);
                                formatData.AddField("Sequence Number", _e.SequenceNumber);
                                formatData.AddField("Link ID", _e.LinkId);
                                formatData.AddField("Slots to Decode", _e.SlotsToDecode);
                                string CRCStatusDesc = string.Empty;
                                CRCStatusDesc = string.Format("Indicates the result of the CRC check \t{0} = {1} ", _e.CRCStatus, QualcommCRCStatusTable.Lookup((uint)_e.CRCStatus));
                                formatData.AddField("CRC Status", CRCStatusDesc);
                                string CRCIs24BitDesc = string.Empty;
                                CRCIs24BitDesc = string.Format("Indicates whether the PHY CRC is 16- or 24-bit \t{0} = {1} ", _e.CRCIs24Bit, QualcommCRCIs24BitTable.Lookup((uint)_e.CRCIs24Bit));
                                formatData.AddField("CRC Is 24Bit", CRCIs24BitDesc);
                                string PacketTypeDesc = string.Empty;
                                PacketTypeDesc = string.Format("Indicates the carrier jointly defined type of the packet \t{0} = {1} ", _e.PacketType, QualcommPacketTypeTable.Lookup((uint)_e.PacketType));
                                formatData.AddField("Packet Type", PacketTypeDesc);
                                formatData.AddField("Reserved Bits", _e.ReservedBits);
                                formatData.EndArrayItem();
                            }
                            formatData.EndArray();
                        }
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }

        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool formattedMessage = false;
            NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoMulticarrierFwdLinkPacketHeaderInfo qualcomm1xevdomulticarrierfwdlinkpacketheaderinfo = message as NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoMulticarrierFwdLinkPacketHeaderInfo;
            if(null != qualcomm1xevdomulticarrierfwdlinkpacketheaderinfo)
            {
                FormatMessage(qualcomm1xevdomulticarrierfwdlinkpacketheaderinfo, formatData, context);
                formattedMessage = true;
            }
            return formattedMessage;
        }

    }
}
