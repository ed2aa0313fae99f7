using System;
using System.Text;
using System.CodeDom.Compiler;

using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.VIA;

namespace NORRIRA.Decoder.Text.VIA
{
	[MessageAttribute(MessageIdentity.ViaCpStatusRequestRsp)]
	[GeneratedCode(@"EMPSL", @"2.0 (C#.NET)")]
	[System.ComponentModel.DisplayName(@"CP Status Request Response")]
	public static class ViaCpStatusRequestRsp
	{
        private static void FormatMessage(NORRIRA.Decoder.Messages.VIA.ViaCpStatusRequestRsp message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                System.Reflection.MethodInfo formatMessageExtMethod = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod(@"CP Status Request Response", System.Reflection.Assembly.GetExecutingAssembly());
                if (formatMessageExtMethod != null)
                {
                    formatMessageExtMethod.Invoke(null, new object[] { message, formatData, context });
                }
                string name = string.Empty;
                string value = string.Empty;
                formatData.AddField("ESN", message.ESN);
                name = String.Format("{0}", NORRIRA.Decoder.Text.VIA.Tables.ViaStatusRspRFModeTable.Lookup(message.RFMode));
                formatData.AddField("RF Mode", name);
                formatData.AddField("Min Digits", message.MinDigits);
                value = String.Empty;
                if (message.MobileIdentificationNumber != null)
                {
                    formatData.BeginArray("Mobile Identification Number", string.Empty);
                    foreach (byte b in message.MobileIdentificationNumber)
                    {
                       value = String.Format("{0}", b);
                       formatData.BeginArrayItem(value);
                       formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
                name = String.Format("{0}", NORRIRA.Decoder.Text.VIA.Tables.ViaCPStateTable.Lookup(message.CPState));
                formatData.AddField("CP State", name);
                name = String.Format("{0}", NORRIRA.Decoder.Text.VIA.Tables.ViaCDMAGoodMsgTable.Lookup(message.CDMAMsgStatus));
                formatData.AddField("CDMA Msg Status", name);
                formatData.AddField("AMPS Last Good Frame Count", message.AMPSGoodFrameCt);
                formatData.AddField("AMPS Last Bad Frame Count", message.AMPSBadFrameCt);
                name = String.Format("{0}", NORRIRA.Decoder.Text.VIA.Tables.ViaCPEnterReasonTable.Lookup(message.CPEnterReason));
                formatData.AddField("CP Enter Reason", name);
                formatData.AddField("Channel", message.Channel);
                formatData.AddField("PilotPN", message.PilotPN);
                formatData.AddField("Current SID", message.CurrentSID);
                formatData.AddField("Current NID", message.CurrentNID);
                formatData.AddField("AMPS Current Location Area ID", message.AMPSCurLocAreaId);
                formatData.AddField("AMPS RSSI", message.AMPSRSSI);
                formatData.AddField("AMPS Tx Power Level Programmed", message.AMPSPowerLevel);
                name = String.Format("{0}", message.SlottedModeFlag);
                formatData.AddField("Slotted Mode Flag", name);
            }
        }
        public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            bool isSuccess = false;
            NORRIRA.Decoder.Messages.VIA.ViaCpStatusRequestRsp decodedMessage = message as NORRIRA.Decoder.Messages.VIA.ViaCpStatusRequestRsp;
            if (decodedMessage != null)
            {
                FormatMessage(decodedMessage, formatData, context);
                isSuccess = true;
            }
            return isSuccess;
        }
	}
}
