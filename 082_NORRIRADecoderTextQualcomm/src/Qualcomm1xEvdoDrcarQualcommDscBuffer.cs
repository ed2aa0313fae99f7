using System;
using System.Linq;
using System.Text;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.Qualcomm.Tables;

namespace NORRIRA.Decoder.Text.Qualcomm {
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(MessageIdentity.Qualcomm1xEvdoDrcarQualcommDscBuffer)]
    [DisplayName("EV-DO DRC-ARQ-DSC Buffer")]
	public static class Qualcomm1xEvdoDrcarQualcommDscBuffer {

		private static void FormatMessage(
			Messages.Qualcomm.Qualcomm1xEvdoDrcarQualcommDscBuffer message,
			FormatData formatData, TextDecoderContext context) {

			// Try decode message
			if (message.TryDecodeMessage()) {

				MethodInfo formatSubversionMethod = TextUtility.GetFormatMessageMethod(
					"FormatSubversion_", Assembly.GetExecutingAssembly());

				if (formatSubversionMethod != null) {

					formatSubversionMethod.Invoke(null,
						new object[] { message, formatData, context });

				}


            formatData.AddField("Version", message.Version);
            string recordsItemText = string.Empty;
            if (message.Records != null) {
                formatData.BeginArray("Records", string.Empty);
                foreach (Messages.Qualcomm.Qualcomm1xEvdoDrcarQualcommDscBuffer.RecordsElement recordsItem in message.Records) {
                    formatData.BeginArrayItem(recordsItemText);
                    string slotDataItemText = string.Empty;
                    if (recordsItem.SlotData != null) {
                        formatData.BeginArray("Slot Data", string.Empty);
                        foreach (Messages.Qualcomm.Qualcomm1xEvdoDrcarQualcommDscBuffer.RecordsElement.SlotDataElement slotDataItem in recordsItem.SlotData) {
                            formatData.BeginArrayItem(slotDataItemText);
                            formatData.AddField("MUP ACK NACK", string.Format("{0} ({1})", slotDataItem.MUP_AckNack, MUP_AckNack_1282Table.Lookup(slotDataItem.MUP_AckNack)));
                            formatData.AddField("DSC Value", slotDataItem.DscValue);
                            formatData.AddField("Drc Cover", slotDataItem.DrcCover);
                            formatData.AddField("Forced ACK", slotDataItem.ForcedAck);
                            formatData.AddField("ACK Channel Enabled", slotDataItem.AckChannelEnabled);
                            if (null != slotDataItem.OptionalACK) {
                                formatData.AddField("ACK NACK", string.Format("{0} ({1})", slotDataItem.OptionalACK.AckNack, AckNack_1282Table.Lookup(slotDataItem.OptionalACK.AckNack)));
                            }
                            if (null != slotDataItem.OptionalACK_NOT_ENABLED) {
                            }
                            formatData.AddField("DRC Value", string.Format("{0} ({1})", slotDataItem.DrcValue, QualcommDrcRateTable.Lookup(slotDataItem.DrcValue)));
                            formatData.EndArrayItem();
                        }
                        formatData.EndArray();
                    }
                    formatData.AddField("Slot Count", recordsItem.SlotCount);
                    formatData.AddField("ASP6 Drc Lock Valid", recordsItem.ASP6_DrcLockValid);
                    formatData.AddField("ASP6 Drc Lock", recordsItem.ASP6_DrcLock);
                    formatData.AddField("ASP5 Drc Lock Valid", recordsItem.ASP5_DrcLockValid);
                    formatData.AddField("ASP5 Drc Lock", recordsItem.ASP5_DrcLock);
                    formatData.AddField("ASP4 Drc Lock Valid", recordsItem.ASP4_DrcLockValid);
                    formatData.AddField("ASP4 Drc Lock", recordsItem.ASP4_DrcLock);
                    formatData.AddField("ASP3 Drc Lock Valid", recordsItem.ASP3_DrcLockValid);
                    formatData.AddField("ASP3 Drc Lock", recordsItem.ASP3_DrcLock);
                    formatData.AddField("ASP2 Drc Lock Valid", recordsItem.ASP2_DrcLockValid);
                    formatData.AddField("ASP2 Drc Lock", recordsItem.ASP2_DrcLock);
                    formatData.AddField("ASP1 Drc Lock Valid", recordsItem.ASP1_DrcLockValid);
                    formatData.AddField("ASP1 Drc Lock", recordsItem.ASP1_DrcLock);
                    formatData.AddField("Drc Lock Update Slot", recordsItem.DrcLockUpdateSlot);
                    string bestASPsItemText = string.Empty;
                    if (recordsItem.BestASPs != null) {
                        formatData.BeginArray("Best ASPs", string.Empty);
                        foreach (Messages.Qualcomm.Qualcomm1xEvdoDrcarQualcommDscBuffer.RecordsElement.BestASPsElement bestASPsItem in recordsItem.BestASPs) {
                            formatData.BeginArrayItem(bestASPsItemText);
                            formatData.AddField("Best ASP FL", bestASPsItem.BestASP_FL);
                            formatData.AddField("Best ASP RL", bestASPsItem.BestASP_RL);
                            formatData.EndArrayItem();
                        }
                        formatData.EndArray();
                    }
                    string drcGainBoostPerSlotItemText = string.Empty;
                    if (recordsItem.DrcGainBoostPerSlot != null) {
                        formatData.BeginArray("Drc Gain Boost Per Slot", string.Empty);
                        foreach (byte drcGainBoostPerSlotItem in recordsItem.DrcGainBoostPerSlot) {
                            drcGainBoostPerSlotItemText = string.Format("{0}", drcGainBoostPerSlotItem);
                            formatData.BeginArrayItem(drcGainBoostPerSlotItemText);
                            formatData.EndArrayItem();
                        }
                        formatData.EndArray();
                    }
                    string dscGainBoostPerSlotItemText = string.Empty;
                    if (recordsItem.DscGainBoostPerSlot != null) {
                        formatData.BeginArray("DSC Gain Boost Per Slot", string.Empty);
                        foreach (byte dscGainBoostPerSlotItem in recordsItem.DscGainBoostPerSlot) {
                            dscGainBoostPerSlotItemText = string.Format("{0}", dscGainBoostPerSlotItem);
                            formatData.BeginArrayItem(dscGainBoostPerSlotItemText);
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

		public static bool FormatMessage(DataModel.Message message,
			FormatData formatData, TextDecoderContext context) {
			#pragma warning disable 0219
			bool isFormatted = false;
			#pragma warning restore 0219

			var typedMessage =
				message as Messages.Qualcomm.Qualcomm1xEvdoDrcarQualcommDscBuffer;
			if (typedMessage != null) {
				FormatMessage(typedMessage, formatData, context);
				isFormatted = true;
			}
			return isFormatted;
		}

	}

}
