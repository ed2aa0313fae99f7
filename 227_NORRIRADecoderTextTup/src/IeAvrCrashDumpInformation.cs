#pragma warning disable 1591

namespace NORRIRA.Decoder.Text.Tup
{
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using NORRIRA.Decoder;
    using NORRIRA.Decoder.Messages;
    using NORRIRA.Decoder.Messages.Tup;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using System.Text;
    using System.CodeDom.Compiler;
    


    
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    
    
    
    
    
    public static class IeAvrCrashDumpInformation
    {
      public static void FormatIE(this NORRIRA.Decoder.Messages.Tup.IeAvrCrashDumpInformation ie, FormatData formatData, TextDecoderContext context)
      {
        formatData.AddField("ErrorNumber", string.Format("{0} ({1})", (object) ie.ErrorNumber, (object) NORRIRA.Decoder.Text.Tup.Tables.AvrErrorNumberTable.Lookup(ie.ErrorNumber)));
        formatData.AddField("CurrentProcess", string.Format("{0:X2} ({0})", (object) ie.CurrentProcess, (object) ie.CurrentProcess));
        formatData.AddField("CurrentPcbPointer", string.Format("{0:X2} ({0})", (object) ie.CurrentPcbPointer, (object) ie.CurrentPcbPointer));
        formatData.AddField("CurrentStackPointer", string.Format("{0:X2} ({0})", (object) ie.CurrentStackPointer, (object) ie.CurrentStackPointer));
        formatData.AddField("TotalResend_DecodeError_Counter", (object) ie.TotalResend_DecodeError_Counter);
        formatData.AddField("Flag", string.Format("{0} ({1})", (object) ie.Flag, (object) NORRIRA.Decoder.Text.Tup.Tables.AvrErrorFlagTable.Lookup(ie.Flag)));
      }
      
      public static string GetValueText(this NORRIRA.Decoder.Messages.Tup.IeAvrCrashDumpInformation ie)
      {
        return string.Empty;
      }
      
      public static string GetName(this NORRIRA.Decoder.Messages.Tup.IeAvrCrashDumpInformation ie)
      {
        return "Crash Dump Information";
      }
    }
}
#pragma warning restore 1591
