using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Reflection;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Text.Qualcomm
{
   [DisplayName("EV-DO Rev A RMAC-3 Packet Info")]
   [MessageAttribute((MessageIdentity)(int) QualcommMessageIdentity.EvdoRevARMAC3PacketInformation)]
   [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   public static class Qualcomm1xEvdoRevARMac3PacketInfo
   {
      private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoRevARMac3PacketInfo message, FormatData formatData, TextDecoderContext context)
      {
         if (message.TryDecodeMessage())
         {
            
System.Reflection.MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod(@"FormatMessage", Assembly.GetExecutingAssembly());
if (formatMessageMethod != null)
{
  formatMessageMethod.Invoke(null, new object[]{ message, formatData, context });
}
            formatData.AddField("Version",                message.Version);
            formatData.AddField("SubFrameCount",          message.SubFrameCount);
            formatData.AddField("CandidatePacketSizeSetBitmask", message.CandidatePacketSizeSetBitmask);
            formatData.AddField("TransmissionMode", message.TransmissionMode);
            formatData.AddField("FinalPacketSizeIndex", message.FinalPacketSizeIndex);
            formatData.AddField("TxT2Pmax_dBx4", message.TxT2Pmax_dBx4);
            formatData.AddField("RoundDownQuantum", message.RoundDownQuantum);
            formatData.AddField("NumberOfFlows", message.NumberOfFlows);

            string itemNameOfArray = string.Empty;
            if (message.FlowInfo != null)
            {
               formatData.BeginArray("FlowInfo", string.Empty);
               foreach (var flowInfoElement in message.FlowInfo)
               {
                  formatData.BeginArrayItem(itemNameOfArray);
                  formatData.AddField("InitialQueueSize", flowInfoElement.InitialQueueSize);
                  formatData.BeginIE(IeQualcommT2PValue.GetName(flowInfoElement.PotentialT2POutflow), IeQualcommT2PValue.GetValueText(flowInfoElement.PotentialT2POutflow));
                  IeQualcommT2PValue.FormatIE(flowInfoElement.PotentialT2POutflow, formatData, context);
                  formatData.EndIE();
                  formatData.AddField("QueueOutflow", flowInfoElement.QueueOutflow);
                  formatData.AddField("SuggestedFlowAllocation", flowInfoElement.SuggestedFlowAllocation);
                  formatData.AddField("ActualFlowAllocation", flowInfoElement.ActualFlowAllocation);
                  formatData.AddField("EligibleFlowSet", flowInfoElement.EligibleFlowSet);
                  formatData.AddField("NonEmptyFlowSet", flowInfoElement.NonEmptyFlowSet);
                  formatData.AddField("MacFlowId", flowInfoElement.MacFlowId);
                  formatData.EndArrayItem();
               }
               formatData.EndArray();
            }
         }
      }

      public static bool FormatMessage(Message message,
                                       FormatData formatData,
                                       TextDecoderContext context)
      {
         bool isFormatted = false;
         var m = message as NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoRevARMac3PacketInfo;
         if (m != null)
         {
            FormatMessage(m, formatData, context);
            isFormatted = true;
         }
         return isFormatted;
      }
  }
}
