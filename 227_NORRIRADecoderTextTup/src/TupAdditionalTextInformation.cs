using System.Text;
using System.ComponentModel;
using System.CodeDom.Compiler;

using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Tup;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.Tup.Tables;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Text.Tup
{
 [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
 [DisplayName("Additional Text Information")]
 [MessageAttribute(MessageIdentity.TupAdditionalTextInformation)]
 public static class TupAdditionalTextInformation
 {
  private static void FormatMessage(NORRIRA.Decoder.Messages.Tup.TupAdditionalTextInformation message, FormatData formatData, TextDecoderContext context)
  {
   if(message.TryDecodeMessage())
   {
    System.Reflection.MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("CardDecoderName", System.Reflection.Assembly.GetExecutingAssembly());
    if(formatMessageMethod != null)
    {
     formatMessageMethod.Invoke(null, new object[] {message, formatData, context});
    }
    if(message.DebugInfo != null)
    {
     string arrayItemIdentifier = string.Empty;
     formatData.BeginArray("DebugInfo", string.Empty);
     foreach(NORRIRA.Decoder.Messages.Tup.TupAdditionalTextInformation.DebugInfoElement debugInfoElement in message.DebugInfo)
     {
      formatData.BeginArrayItem(arrayItemIdentifier);
      formatData.AddField("debugDataTypeValueAndName", string.Format("{0} ({1})", debugInfoElement.DebugDataType, DebugTextIeTypeTable.Lookup(debugInfoElement.DebugDataType)));
      if(debugInfoElement.OptionalDBG_HEAD != null)
      {
       formatData.BeginIE(IeTupLength1_3.GetName(debugInfoElement.OptionalDBG_HEAD.TupLength), IeTupLength1_3.GetValueText(debugInfoElement.OptionalDBG_HEAD.TupLength));
       IeTupLength1_3.FormatIE(debugInfoElement.OptionalDBG_HEAD.TupLength, formatData, context);
       formatData.EndIE();
       IeGsmDebugDataString.FormatIE(debugInfoElement.OptionalDBG_HEAD.debugData, formatData, context);
      }
      if(debugInfoElement.OptionalDBG_DETAIL != null)
      {
       formatData.BeginIE(IeTupLength1_3.GetName(debugInfoElement.OptionalDBG_DETAIL.TupLength), IeTupLength1_3.GetValueText(debugInfoElement.OptionalDBG_DETAIL.TupLength));
       IeTupLength1_3.FormatIE(debugInfoElement.OptionalDBG_DETAIL.TupLength, formatData, context);
       formatData.EndIE();
       IeGsmDebugDataString.FormatIE(debugInfoElement.OptionalDBG_DETAIL.debugData, formatData, context);
      }
      if(debugInfoElement.OptionalPROCESS != null)
      {
       formatData.BeginIE(IeTupLength1_3.GetName(debugInfoElement.OptionalPROCESS.TupLength), IeTupLength1_3.GetValueText(debugInfoElement.OptionalPROCESS.TupLength));
       IeTupLength1_3.FormatIE(debugInfoElement.OptionalPROCESS.TupLength, formatData, context);
       formatData.EndIE();
       formatData.AddField("OptionalPROCESS_ProcessNoParam", string.Format("(value={0})", debugInfoElement.OptionalPROCESS.ProcessNo));
      }
      if(debugInfoElement.OptionalAVR_SW != null)
      {
       formatData.BeginIE(IeTupLength1_3.GetName(debugInfoElement.OptionalAVR_SW.TupLength), IeTupLength1_3.GetValueText(debugInfoElement.OptionalAVR_SW.TupLength));
       IeTupLength1_3.FormatIE(debugInfoElement.OptionalAVR_SW.TupLength, formatData, context);
       formatData.EndIE();
       formatData.BeginIE(IeAsciiString_8bit.GetName(debugInfoElement.OptionalAVR_SW.swVersion), IeAsciiString_8bit.GetValueText(debugInfoElement.OptionalAVR_SW.swVersion));
       IeAsciiString_8bit.FormatIE(debugInfoElement.OptionalAVR_SW.swVersion, formatData, context);
       formatData.EndIE();
      }
      if(debugInfoElement.OptionalAVR_DUMP != null)
      {
       formatData.BeginIE(IeTupLength1_3.GetName(debugInfoElement.OptionalAVR_DUMP.TupLength), IeTupLength1_3.GetValueText(debugInfoElement.OptionalAVR_DUMP.TupLength));
       IeTupLength1_3.FormatIE(debugInfoElement.OptionalAVR_DUMP.TupLength, formatData, context);
       formatData.EndIE();
       formatData.BeginIE(IeAvrCrashDumpInformation.GetName(debugInfoElement.OptionalAVR_DUMP.dumpInfo), IeAvrCrashDumpInformation.GetValueText(debugInfoElement.OptionalAVR_DUMP.dumpInfo));
       IeAvrCrashDumpInformation.FormatIE(debugInfoElement.OptionalAVR_DUMP.dumpInfo, formatData, context);
       formatData.EndIE();
      }
      if(debugInfoElement.OptionalAVR_TICK != null)
      {
       formatData.BeginIE(IeTupLength1_3.GetName(debugInfoElement.OptionalAVR_TICK.TupLength), IeTupLength1_3.GetValueText(debugInfoElement.OptionalAVR_TICK.TupLength));
       IeTupLength1_3.FormatIE(debugInfoElement.OptionalAVR_TICK.TupLength, formatData, context);
       formatData.EndIE();
       formatData.BeginIE(IeAvrTickCounter.GetName(debugInfoElement.OptionalAVR_TICK.ticks), IeAvrTickCounter.GetValueText(debugInfoElement.OptionalAVR_TICK.ticks));
       IeAvrTickCounter.FormatIE(debugInfoElement.OptionalAVR_TICK.ticks, formatData, context);
       formatData.EndIE();
      }
      if(debugInfoElement.OptionalAVR_POOL != null)
      {
       formatData.BeginIE(IeTupLength1_3.GetName(debugInfoElement.OptionalAVR_POOL.TupLength), IeTupLength1_3.GetValueText(debugInfoElement.OptionalAVR_POOL.TupLength));
       IeTupLength1_3.FormatIE(debugInfoElement.OptionalAVR_POOL.TupLength, formatData, context);
       formatData.EndIE();
       formatData.BeginIE(IeAvrPoolInformation.GetName(debugInfoElement.OptionalAVR_POOL.poolInfo), IeAvrPoolInformation.GetValueText(debugInfoElement.OptionalAVR_POOL.poolInfo));
       IeAvrPoolInformation.FormatIE(debugInfoElement.OptionalAVR_POOL.poolInfo, formatData, context);
       formatData.EndIE();
      }
      if(debugInfoElement.OptionalUNKNOWN != null)
      {
       formatData.BeginIE(IeTupLength1_3.GetName(debugInfoElement.OptionalUNKNOWN.TupLength), IeTupLength1_3.GetValueText(debugInfoElement.OptionalUNKNOWN.TupLength));
       IeTupLength1_3.FormatIE(debugInfoElement.OptionalUNKNOWN.TupLength, formatData, context);
       formatData.EndIE();
       IeGsmDebugDataString.FormatIE(debugInfoElement.OptionalUNKNOWN.debugData, formatData, context);
      }
      formatData.EndArrayItem();
     }
     formatData.EndArray();
    }
   }
  }

  public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
  {
   bool messageFormatted = false;
   NORRIRA.Decoder.Messages.Tup.TupAdditionalTextInformation messageObject = message as NORRIRA.Decoder.Messages.Tup.TupAdditionalTextInformation;
   if(messageObject != null)
   {
    FormatMessage(messageObject, formatData, context);
    messageFormatted = true;
   }
   return messageFormatted;
  }
 }
}
