using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Diagnostics.CodeAnalysis;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Text.Qualcomm
{
  /// <summary>
  /// LTE Logged Message 0xAA3C (LTE_LL1_PUCCH_TX_REPORT)
  /// </summary>
  
  [DisplayName("LL1 PUCCH Tx Report")]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  [Message(MessageIdentity.QualcommLteLlPucchTxReport)]

  public static class QualcommLteLlPucchTxReport
  {
    private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommLteLlPucchTxReport message, FormatData formatData, TextDecoderContext context)
    {
      //Check if all the audits are passed.
      if (message.TryDecodeMessage())
      {
        //Start of the new decoder methods.
        MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("FormatMessage_Internal", Assembly.GetExecutingAssembly());

        if (formatMessageMethod != null)
        {
          //Call the new decoder to decode the message.
          formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
        }

        formatData.AddField("Version", message.Version);
        if (message.OptionalVersion2 != null)
        {
          formatData.AddField("ServingCellId", message.OptionalVersion2.ServingCellId);
          formatData.AddField("NumberOfRecords", message.OptionalVersion2.NumberOfRecords);
          formatData.AddField("DispatchSfnSf", message.OptionalVersion2.DispatchSfnSf);
          string itemDescription = string.Empty;
          string tempFmtDescription = string.Empty;
          if (message.OptionalVersion2.OptionalRecords != null)
          {
            formatData.BeginArray("OptionalRecords", string.Empty);
            foreach (var item in message.OptionalVersion2.OptionalRecords)
            {
              formatData.BeginArrayItem(itemDescription);
              formatData.AddField("CurrentSfnSf", item.CurrentSfnSf);
              formatData.AddField("CqiPayload", item.CqiPayload);
              tempFmtDescription = string.Empty; tempFmtDescription = string.Format("{0}", Tables.PucchTxFormatTypeTable.Lookup(item.Format));
              formatData.AddField("Format", tempFmtDescription);
              formatData.AddField("StartRbSlot0", item.StartRbSlot0);
              formatData.AddField("StartRbSlot1", item.StartRbSlot1);
              tempFmtDescription = string.Empty; tempFmtDescription = string.Format("{0}", Tables.Srs2ndSlotTable.Lookup(item.SrsShortingFor2ndSlot));
              formatData.AddField("SrsShortingFor2ndSlot", tempFmtDescription);
              tempFmtDescription = string.Empty; tempFmtDescription = string.Format("{0}", item.UeSrsOn);
              formatData.AddField("UeSrsOn", tempFmtDescription);
              formatData.AddField("DmrsSequenceForSlot0", item.DmrsSequenceForSlot0);
              formatData.AddField("DmrsSequenceForSlot1", item.DmrsSequenceForSlot1);
              formatData.AddField("AckPayload", item.AckPayload);
              tempFmtDescription = string.Empty;
              if (item.CyclicShiftSeqForEachSymbol != null)
              {
                formatData.BeginArray("CyclicShiftSeqForEachSymbol", string.Empty);
                foreach (var subItem in item.CyclicShiftSeqForEachSymbol)
                {
                  tempFmtDescription = string.Empty; tempFmtDescription = string.Format("{0}", subItem);
                  formatData.BeginArrayItem(tempFmtDescription);
                  formatData.EndArrayItem();
                }
                formatData.EndArray();
              }
              formatData.AddField("PucchDigitalGain_dB", item.PucchDigitalGain_dB);
              formatData.AddField("PucchTransmitPower_dBm", item.PucchTransmitPower_dBm);
              formatData.EndArrayItem();
            }
            formatData.EndArray();
          }
        }
        if (message.OptionalVersion3 != null)
        {
          formatData.AddField("ServingCellId", message.OptionalVersion3.ServingCellId);
          formatData.AddField("NumberOfRecords", message.OptionalVersion3.NumberOfRecords);
          formatData.AddField("DispatchSfnSf", message.OptionalVersion3.DispatchSfnSf);
          string itemDescription = string.Empty;
          string tempFmtDescription = string.Empty;
          if (message.OptionalVersion3.OptionalRecords != null)
          {
            formatData.BeginArray("OptionalRecords", string.Empty);
            foreach (var item in message.OptionalVersion3.OptionalRecords)
            {
              formatData.BeginArrayItem(itemDescription);
              formatData.AddField("CurrentSfnSf", item.CurrentSfnSf);
              formatData.AddField("CqiPayload", item.CqiPayload);
              tempFmtDescription = string.Empty; tempFmtDescription = string.Format("{0}", Tables.PucchTxFormatTypeTable.Lookup(item.Format));
              formatData.AddField("Format", tempFmtDescription);
              formatData.AddField("StartRbSlot0", item.StartRbSlot0);
              formatData.AddField("StartRbSlot1", item.StartRbSlot1);
              tempFmtDescription = string.Empty; tempFmtDescription = string.Format("{0}", Tables.Srs2ndSlotTable.Lookup(item.SrsShortingFor2ndSlot));
              formatData.AddField("SrsShortingFor2ndSlot", tempFmtDescription);
              tempFmtDescription = string.Empty; tempFmtDescription = string.Format("{0}", item.UeSrsOn);
              formatData.AddField("UeSrsOn", tempFmtDescription);
              formatData.AddField("DmrsSequenceForSlot0", item.DmrsSequenceForSlot0);
              formatData.AddField("DmrsSequenceForSlot1", item.DmrsSequenceForSlot1);
              formatData.AddField("AckPayload", item.AckPayload);
              tempFmtDescription = string.Empty;
              if (item.CyclicShiftSeqForEachSymbol != null)
              {
                formatData.BeginArray("CyclicShiftSeqForEachSymbol", string.Empty);
                foreach (var subItem in item.CyclicShiftSeqForEachSymbol)
                {
                  tempFmtDescription = string.Empty; tempFmtDescription = string.Format("{0}", subItem);
                  formatData.BeginArrayItem(tempFmtDescription);
                  formatData.EndArrayItem();
                }
                formatData.EndArray();
              }
              formatData.AddField("PucchDigitalGain_dB", item.PucchDigitalGain_dB);
              formatData.AddField("PucchTransmitPower_dBm", item.PucchTransmitPower_dBm);
              formatData.AddField("TxRotatorValue", item.TxRotatorValue);
              formatData.EndArrayItem();
            }
            formatData.EndArray();
          }
        }
        if (message.OptionalVersion4or5 != null)
        {
          formatData.AddField("ServingCellId", message.OptionalVersion4or5.ServingCellId);
          formatData.AddField("NumberOfRecords", message.OptionalVersion4or5.NumberOfRecords);
          formatData.AddField("DispatchSfnSf", message.OptionalVersion4or5.DispatchSfnSf);
          string itemDescription = string.Empty;
          string tempFmtDescription = string.Empty;
          if (message.OptionalVersion4or5.OptionalRecords != null)
          {
            formatData.BeginArray("OptionalRecords", string.Empty);
            foreach (var item in message.OptionalVersion4or5.OptionalRecords)
            {
              formatData.BeginArrayItem(itemDescription);
              formatData.AddField("CurrentSfnSf", item.CurrentSfnSf);
              formatData.AddField("CqiPayload", item.CqiPayload);
              tempFmtDescription = string.Empty; tempFmtDescription = string.Format("{0}", Tables.PucchTxFormatTypeTable.Lookup(item.Format));
              formatData.AddField("Format", tempFmtDescription);
              formatData.AddField("StartRbSlot0", item.StartRbSlot0);
              formatData.AddField("StartRbSlot1", item.StartRbSlot1);
              tempFmtDescription = string.Empty; tempFmtDescription = string.Format("{0}", Tables.Srs2ndSlotTable.Lookup(item.SrsShortingFor2ndSlot));
              formatData.AddField("SrsShortingFor2ndSlot", tempFmtDescription);
              tempFmtDescription = string.Empty; tempFmtDescription = string.Format("{0}", item.UeSrsOn);
              formatData.AddField("UeSrsOn", tempFmtDescription);
              formatData.AddField("DmrsSequenceForSlot0", item.DmrsSequenceForSlot0);
              formatData.AddField("DmrsSequenceForSlot1", item.DmrsSequenceForSlot1);
              formatData.AddField("AckPayload", item.AckPayload);
              tempFmtDescription = string.Empty;
              if (item.CyclicShiftSeqForEachSymbol != null)
              {
                formatData.BeginArray("CyclicShiftSeqForEachSymbol", string.Empty);
                foreach (var subItem in item.CyclicShiftSeqForEachSymbol)
                {
                  tempFmtDescription = string.Empty; tempFmtDescription = string.Format("{0}", subItem);
                  formatData.BeginArrayItem(tempFmtDescription);
                  formatData.EndArrayItem();
                }
                formatData.EndArray();
              }
              formatData.AddField("PucchDigitalGain_dB", item.PucchDigitalGain_dB);
              formatData.AddField("PucchTransmitPower_dBm", item.PucchTransmitPower_dBm);
              if (item.OptionalVersion5 != null)
              {
                formatData.AddField("TxResampler", item.OptionalVersion5.TxResampler);
              }
              if (item.OptionalVersion21 != null)
              {
                formatData.AddField("TxResampler", item.OptionalVersion21.TxResampler);
                formatData.AddField("N1Pucch", item.OptionalVersion21.N1Pucch);
              }
              formatData.EndArrayItem();
            }
            formatData.EndArray();
          }
          if (message.OptionalVersion4or5.OptionalVersion4 != null)
          {
            formatData.AddField("TxRotator", message.OptionalVersion4or5.OptionalVersion4.TxRotator);
            formatData.AddField("TxResampler", message.OptionalVersion4or5.OptionalVersion4.TxResampler);
            formatData.AddField("TxFreqError", message.OptionalVersion4or5.OptionalVersion4.TxFreqError);
            formatData.AddField("TxPllDlFreqError", message.OptionalVersion4or5.OptionalVersion4.TxPllDlFreqError);
            formatData.AddField("TxPllFcwInt", message.OptionalVersion4or5.OptionalVersion4.TxPllFcwInt);
            formatData.AddField("TxPllFcwFrac", message.OptionalVersion4or5.OptionalVersion4.TxPllFcwFrac);
          }
        }
        if (message.OptionalVersion41 != null)
        {
          formatData.AddField("ServingCellId", message.OptionalVersion41.ServingCellId);
          formatData.AddField("NumberOfRecords", message.OptionalVersion41.NumberOfRecords);
          formatData.AddField("DispatchSfnSf", message.OptionalVersion41.DispatchSfnSf);
          string itemDescription = string.Empty;
          string tempFmtDescription = string.Empty;
          if (message.OptionalVersion41.OptionalRecords != null)
          {
            formatData.BeginArray("OptionalRecords", string.Empty);
            foreach (var item in message.OptionalVersion41.OptionalRecords)
            {
              formatData.BeginArrayItem(itemDescription);
              formatData.AddField("CurrentSfnSf", item.CurrentSfnSf);
              formatData.AddField("CqiPayload", item.CqiPayload);
              tempFmtDescription = string.Empty; tempFmtDescription = string.Format("{0}", Tables.PucchTxFormatTypeTable.Lookup(item.Format));
              formatData.AddField("Format", tempFmtDescription);
              formatData.AddField("StartRbSlot0", item.StartRbSlot0);
              formatData.AddField("StartRbSlot1", item.StartRbSlot1);
              tempFmtDescription = string.Empty; tempFmtDescription = string.Format("{0}", Tables.Srs2ndSlotTable.Lookup(item.SrsShortingFor2ndSlot));
              formatData.AddField("SrsShortingFor2ndSlot", tempFmtDescription);
              tempFmtDescription = string.Empty; tempFmtDescription = string.Format("{0}", item.UeSrsOn);
              formatData.AddField("UeSrsOn", tempFmtDescription);
              formatData.AddField("DmrsSequenceForSlot0", item.DmrsSequenceForSlot0);
              formatData.AddField("DmrsSequenceForSlot1", item.DmrsSequenceForSlot1);
              tempFmtDescription = string.Empty;
              if (item.CyclicShiftSeqForEachSymbol != null)
              {
                formatData.BeginArray("CyclicShiftSeqForEachSymbol", string.Empty);
                foreach (var subItem in item.CyclicShiftSeqForEachSymbol)
                {
                  tempFmtDescription = string.Empty; tempFmtDescription = string.Format("{0}", subItem);
                  formatData.BeginArrayItem(tempFmtDescription);
                  formatData.EndArrayItem();
                }
                formatData.EndArray();
              }
              formatData.AddField("PucchDigitalGain_dB", item.PucchDigitalGain_dB);
              formatData.AddField("PucchTransmitPower_dBm", item.PucchTransmitPower_dBm);
              formatData.AddField("AckPayload", item.AckPayload);
              formatData.AddField("AckPayloadLength", item.AckPayloadLength);
              formatData.AddField("SrBitFmt3", item.SrBitFmt3);
              formatData.AddField("TxResampler", item.TxResampler);
              formatData.AddField("N1Pucch", item.N1Pucch);
              formatData.EndArrayItem();
            }
            formatData.EndArray();
          }
        }
        if (message.OptionalVersion42 != null)
        {
          formatData.AddField("ServingCellId", message.OptionalVersion42.ServingCellId);
          formatData.AddField("NumberOfRecords", message.OptionalVersion42.NumberOfRecords);
          formatData.AddField("DispatchSfnSf", message.OptionalVersion42.DispatchSfnSf);
          string itemDescription = string.Empty;
          string tempFmtDescription = string.Empty;
          if (message.OptionalVersion42.OptionalRecords != null)
          {
            formatData.BeginArray("OptionalRecords", string.Empty);
            foreach (var item in message.OptionalVersion42.OptionalRecords)
            {
              formatData.BeginArrayItem(itemDescription);
              formatData.AddField("CurrentSfnSf", item.CurrentSfnSf);
              formatData.AddField("CqiPayload", item.CqiPayload);
              tempFmtDescription = string.Empty; tempFmtDescription = string.Format("{0}", Tables.CarrierIndexTwoBitsTable.Lookup(item.CarrierIndexTwoBits));
              formatData.AddField("CarrierIndexTwoBits", tempFmtDescription);
              tempFmtDescription = string.Empty; tempFmtDescription = string.Format("{0}", Tables.PucchTxFormatTypeTable.Lookup(item.Format));
              formatData.AddField("Format", tempFmtDescription);
              formatData.AddField("StartRbSlot0", item.StartRbSlot0);
              formatData.AddField("StartRbSlot1", item.StartRbSlot1);
              tempFmtDescription = string.Empty; tempFmtDescription = string.Format("{0}", Tables.Srs2ndSlotTable.Lookup(item.SrsShortingFor2ndSlot));
              formatData.AddField("SrsShortingFor2ndSlot", tempFmtDescription);
              tempFmtDescription = string.Empty; tempFmtDescription = string.Format("{0}", item.UeSrsOn);
              formatData.AddField("UeSrsOn", tempFmtDescription);
              formatData.AddField("DmrsSequenceForSlot0", item.DmrsSequenceForSlot0);
              formatData.AddField("DmrsSequenceForSlot1", item.DmrsSequenceForSlot1);
              tempFmtDescription = string.Empty;
              if (item.CyclicShiftSeqForEachSymbol != null)
              {
                formatData.BeginArray("CyclicShiftSeqForEachSymbol", string.Empty);
                foreach (var subItem in item.CyclicShiftSeqForEachSymbol)
                {
                  tempFmtDescription = string.Empty; tempFmtDescription = string.Format("{0}", subItem);
                  formatData.BeginArrayItem(tempFmtDescription);
                  formatData.EndArrayItem();
                }
                formatData.EndArray();
              }
              formatData.AddField("PucchDigitalGain_dB", item.PucchDigitalGain_dB);
              formatData.AddField("PucchTransmitPower_dBm", item.PucchTransmitPower_dBm);
              formatData.AddField("AckPayload", item.AckPayload);
              formatData.AddField("AckPayloadLength", item.AckPayloadLength);
              formatData.AddField("SrBitFmt3", item.SrBitFmt3);
              formatData.AddField("TxResampler", item.TxResampler);
              formatData.AddField("N1Pucch", item.N1Pucch);
              formatData.EndArrayItem();
            }
            formatData.EndArray();
          }
        }
      }
    }
    
    public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
    {
      bool isDecoded = false;

      //Try to convert the Message type input to the real message type.
      NORRIRA.Decoder.Messages.Qualcomm.QualcommLteLlPucchTxReport tmpMessage = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommLteLlPucchTxReport;
      if (tmpMessage != null)
      {
        //Call the private formt message method.
        FormatMessage(tmpMessage, formatData, context);
        //Update the status about the decoding.
        isDecoded = true;
      }
      
      return isDecoded;
    }    
  }//end public static class QualcommLteLlPucchTxReport
}
