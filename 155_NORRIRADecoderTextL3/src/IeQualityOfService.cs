using System.Linq;
using System.Text;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary> 
    /// IE Quality of Service 
    /// </summary> 
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeQualityOfService
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeQualityOfService ie, FormatData formatData, TextDecoderContext context)
        {
            
       string _DelayClass = string.Empty;
      switch(context.Direction)
      { 
          case MessageDirection.Uplink:
             _DelayClass = string.Format("({0}) {1}", ie.DelayClass, DelayClass_MsToNwTable.Lookup(ie.DelayClass));
             break;
          case MessageDirection.Downlink:             
             _DelayClass = string.Format("({0}) {1}", ie.DelayClass, DelayClass_NwToMsTable.Lookup(ie.DelayClass));
             break;
       }
	  formatData.AddField("Delay Class", _DelayClass); 
	  
       string _ReliabilityClass = string.Empty;
      switch(context.Direction)
      { 
          case MessageDirection.Uplink:
             _ReliabilityClass = string.Format("({0}) {1}", ie.ReliabilityClass, ReliabilityClass_MsToNwTable.Lookup(ie.ReliabilityClass));
             break;
          case MessageDirection.Downlink:             
             _ReliabilityClass = string.Format("({0}) {1}", ie.ReliabilityClass, ReliabilityClass_NwToMsTable.Lookup(ie.ReliabilityClass));
             break;
       }
	  formatData.AddField("Reliability Class", _ReliabilityClass); 
	  
       string _PeakThroughput = string.Empty;
      switch(context.Direction)
      { 
          case MessageDirection.Uplink:
             _PeakThroughput = string.Format("({0}) {1}", ie.PeakThroughput, PeakThroughput_MsToNwTable.Lookup(ie.PeakThroughput));
             break;
          case MessageDirection.Downlink:             
             _PeakThroughput = string.Format("({0}) {1}", ie.PeakThroughput, PeakThroughput_NwToMsTable.Lookup(ie.PeakThroughput));
             break;
       }
	  formatData.AddField("Peak Throughput", _PeakThroughput); 
	  
       string _PrecedenceClass = string.Empty;
      switch(context.Direction)
      { 
          case MessageDirection.Uplink:
             _PrecedenceClass = string.Format("({0}) {1}", ie.PrecedenceClass, PrecedenceClass_MsToNwTable.Lookup(ie.PrecedenceClass));
             break;
          case MessageDirection.Downlink:             
             _PrecedenceClass = string.Format("({0}) {1}", ie.PrecedenceClass, PrecedenceClass_NwToMsTable.Lookup(ie.PrecedenceClass));
             break;
       }
	  formatData.AddField("Precedence Class", _PrecedenceClass); 
	  
       string _MeanThroughput = string.Empty;
      switch(context.Direction)
      { 
          case MessageDirection.Uplink:
             _MeanThroughput = string.Format("({0}) {1}", ie.MeanThroughput, MeanThroughput_MsToNwTable.Lookup(ie.MeanThroughput));
             break;
          case MessageDirection.Downlink:             
             _MeanThroughput = string.Format("({0}) {1}", ie.MeanThroughput, MeanThroughput_NwToMsTable.Lookup(ie.MeanThroughput));
             break;
       }
	  formatData.AddField("Mean Throughput", _MeanThroughput); 
	  
	  if(ie.OptionalOctet13 != null)
	  {
       string _TrafficClass = string.Empty;
      switch(context.Direction)
      { 
          case MessageDirection.Uplink:
             _TrafficClass = string.Format("({0}) {1}", ie.OptionalOctet13.TrafficClass, TrafficClass_MsToNwTable.Lookup(ie.OptionalOctet13.TrafficClass));
             break;
          case MessageDirection.Downlink:             
             _TrafficClass = string.Format("({0}) {1}", ie.OptionalOctet13.TrafficClass, TrafficClass_NwToMsTable.Lookup(ie.OptionalOctet13.TrafficClass));
             break;
       }
	  formatData.AddField("Traffic Class", _TrafficClass); 
	  
       string _DeliveryOrder = string.Empty;
      switch(context.Direction)
      { 
          case MessageDirection.Uplink:
             _DeliveryOrder = string.Format("({0}) {1}", ie.OptionalOctet13.DeliveryOrder, DeliveryOrder_MsToNwTable.Lookup(ie.OptionalOctet13.DeliveryOrder));
             break;
          case MessageDirection.Downlink:             
             _DeliveryOrder = string.Format("({0}) {1}", ie.OptionalOctet13.DeliveryOrder, DeliveryOrder_NwToMsTable.Lookup(ie.OptionalOctet13.DeliveryOrder));
             break;
       }
	  formatData.AddField("Delivery Order", _DeliveryOrder); 
	  
       string _DeliveryOfErroneousSDU = string.Empty;
      switch(context.Direction)
      { 
          case MessageDirection.Uplink:
             _DeliveryOfErroneousSDU = string.Format("({0}) {1}", ie.OptionalOctet13.DeliveryOfErroneousSDU, DeliveryOfErroneousSDU_MsToNwTable.Lookup(ie.OptionalOctet13.DeliveryOfErroneousSDU));
             break;
          case MessageDirection.Downlink:             
             _DeliveryOfErroneousSDU = string.Format("({0}) {1}", ie.OptionalOctet13.DeliveryOfErroneousSDU, DeliveryOfErroneousSDU_NwToMsTable.Lookup(ie.OptionalOctet13.DeliveryOfErroneousSDU));
             break;
       }
	  formatData.AddField("Delivery of Erroneous SDU", _DeliveryOfErroneousSDU); 
	  
	  string _MaximumSDUSize = string.Empty;
	  if(ie.OptionalOctet13.MaximumSDUSize == 0)
	  {
          switch(context.Direction)
          { 
          case MessageDirection.Uplink:
             _MaximumSDUSize = string.Format("({0}) Subscribed maximum SDU size", ie.OptionalOctet13.MaximumSDUSize);
             break;
          default:             
             _MaximumSDUSize = string.Format("({0}) Reserved", ie.OptionalOctet13.MaximumSDUSize);
             break;
		  }
      }
	  else if(ie.OptionalOctet13.MaximumSDUSize == 255)
	  {
		  _MaximumSDUSize = string.Format("({0}) Reserved", ie.OptionalOctet13.MaximumSDUSize);
	  }
	  else if(ie.OptionalOctet13.MaximumSDUSize <= 150)
	  {
		  _MaximumSDUSize = string.Format("({0}) {1} octets", ie.OptionalOctet13.MaximumSDUSize, ie.OptionalOctet13.MaximumSDUSize * 10);
	  }
	  else if(ie.OptionalOctet13.MaximumSDUSize == 151)
	  {
		  _MaximumSDUSize = string.Format("({0}) 1502 octets", ie.OptionalOctet13.MaximumSDUSize);
	  }
	  else if(ie.OptionalOctet13.MaximumSDUSize == 152)
	  {
		  _MaximumSDUSize = string.Format("({0}) 1510 octets", ie.OptionalOctet13.MaximumSDUSize);
	  }
	  else if(ie.OptionalOctet13.MaximumSDUSize == 153)
	  {
		  _MaximumSDUSize = string.Format("({0}) 1520 octets", ie.OptionalOctet13.MaximumSDUSize);
	  }
	  else
	  {
		  _MaximumSDUSize = string.Format("({0}) Reserved", ie.OptionalOctet13.MaximumSDUSize);
	  }
	  formatData.AddField("Maximum SDU Size", _MaximumSDUSize); 
	  formatData.AddField("Maximum Bit Rate for Uplink", string.Format("{0}", Utility.GetQosBitrateString(ie.OptionalOctet13.MaximumBitRateForUpLink, context.Direction==MessageDirection.Uplink, ie.OptionalOctet17_18!=null))); 
	  formatData.AddField("Maximum Bit Rate for Downlink", string.Format("{0}", Utility.GetQosBitrateString(ie.OptionalOctet13.MaximumBitRateForDownLink, context.Direction==MessageDirection.Uplink, ie.OptionalOctet15_16!=null))); 
	  
       string _ResidualBER = string.Empty;
      switch(context.Direction)
      { 
          case MessageDirection.Uplink:
             _ResidualBER = string.Format("({0}) {1}", ie.OptionalOctet13.ResidualBER, ResidualBER_MsToNwTable.Lookup(ie.OptionalOctet13.ResidualBER));
             break;
          case MessageDirection.Downlink:             
             _ResidualBER = string.Format("({0}) {1}", ie.OptionalOctet13.ResidualBER, ResidualBER_NwToMsTable.Lookup(ie.OptionalOctet13.ResidualBER));
             break;
       }
	  formatData.AddField("Residual BER", _ResidualBER); 
	  
       string _SDUErrorRatio = string.Empty;
      switch(context.Direction)
      { 
          case MessageDirection.Uplink:
             _SDUErrorRatio = string.Format("({0}) {1}", ie.OptionalOctet13.SDUErrorRatio, SDUErrorRatio_MsToNwTable.Lookup(ie.OptionalOctet13.SDUErrorRatio));
             break;
          case MessageDirection.Downlink:             
             _SDUErrorRatio = string.Format("({0}) {1}", ie.OptionalOctet13.SDUErrorRatio, SDUErrorRatio_NwToMsTable.Lookup(ie.OptionalOctet13.SDUErrorRatio));
             break;
       }
	  formatData.AddField("SDU Error Ratio", _SDUErrorRatio); 
	  
	  string _TransferDelay = string.Empty;
	  if(ie.OptionalOctet13.TransferDelay == 0)
	  {
          switch(context.Direction)
          { 
          case MessageDirection.Uplink:
             _TransferDelay = string.Format("({0}) Subscribed transfer delay", ie.OptionalOctet13.TransferDelay);
             break;
          default:             
             _TransferDelay = string.Format("({0}) Reserved", ie.OptionalOctet13.TransferDelay);
             break;
		  }
      }
	  else if(ie.OptionalOctet13.TransferDelay <= 15)
	  {
		  _TransferDelay = string.Format("({0}) {1} ms", ie.OptionalOctet13.TransferDelay, ie.OptionalOctet13.TransferDelay * 10);
	  }
	  else if(ie.OptionalOctet13.TransferDelay <= 31)
	  {
		  _TransferDelay = string.Format("({0}) {1} ms", ie.OptionalOctet13.TransferDelay, 200 + (ie.OptionalOctet13.TransferDelay - 16) * 50);
	  }
	  else if(ie.OptionalOctet13.TransferDelay <= 62)
	  {
		  _TransferDelay = string.Format("({0}) {1} ms", ie.OptionalOctet13.TransferDelay, 1000 + (ie.OptionalOctet13.TransferDelay - 32) * 100);
	  }
	  else
	  {
		  _TransferDelay = string.Format("({0}) Reserved", ie.OptionalOctet13.TransferDelay);
	  }
	  formatData.AddField("Transfer Delay", _TransferDelay); 
	  
       string _TrafficHandlingPriority = string.Empty;
      switch(context.Direction)
      { 
          case MessageDirection.Uplink:
             _TrafficHandlingPriority = string.Format("({0}) {1}", ie.OptionalOctet13.TrafficHandlingPriority, TrafficHandlingPriority_MsToNwTable.Lookup(ie.OptionalOctet13.TrafficHandlingPriority));
             break;
          case MessageDirection.Downlink:             
             _TrafficHandlingPriority = string.Format("({0}) {1}", ie.OptionalOctet13.TrafficHandlingPriority, TrafficHandlingPriority_NwToMsTable.Lookup(ie.OptionalOctet13.TrafficHandlingPriority));
             break;
       }
	  formatData.AddField("Traffic Handling Priority", _TrafficHandlingPriority); 
	  formatData.AddField("Guaranteed Bit Rate for Uplink", string.Format("{0}", Utility.GetQosBitrateString(ie.OptionalOctet13.GuaranteedBitRateForUpLink, context.Direction==MessageDirection.Uplink, ie.OptionalOctet17_18!=null))); 
	  formatData.AddField("Guaranteed Bit Rate for Downlink", string.Format("{0}", Utility.GetQosBitrateString(ie.OptionalOctet13.GuaranteedBitRateForDownLink, context.Direction==MessageDirection.Uplink, ie.OptionalOctet15_16!=null))); 
	  
	  }
	  
	  if(ie.OptionalOctet14 != null)
	  {
	  formatData.AddField("Signalling Indication", string.Format("({0}) {1}", ie.OptionalOctet14.SignallingIndication, SignallingIndicationTable.Lookup(ie.OptionalOctet14.SignallingIndication))); 
	  
       string _SourceStatisticsDescriptor = string.Empty;
      switch(context.Direction)
      { 
          case MessageDirection.Uplink:
             _SourceStatisticsDescriptor = string.Format("({0}) {1}", ie.OptionalOctet14.SourceStatisticsDescriptor, SourceStatisticsDescriptor_MsToNwTable.Lookup(ie.OptionalOctet14.SourceStatisticsDescriptor));
             break;
          case MessageDirection.Downlink:             
             _SourceStatisticsDescriptor = string.Format("({0}) {1}", ie.OptionalOctet14.SourceStatisticsDescriptor, SourceStatisticsDescriptor_NwToMsTable.Lookup(ie.OptionalOctet14.SourceStatisticsDescriptor));
             break;
       }
	  formatData.AddField("Source Statistics Descriptor", _SourceStatisticsDescriptor); 
	  
	  }
	  
	  if(ie.OptionalOctet15_16 != null)
	  {
	  formatData.AddField("Maximum Bit Rate for Downlink (extended)", string.Format("{0}", Utility.GetQosBitrateStringExtended("Maximum Bit Rate for Downlink", ie.OptionalOctet15_16.MaximumBitRateForDownlink_extended,ie.OptionalOctet19_20!=null))); 
	  formatData.AddField("Guaranteed Bit Rate for Downlink (extended)", string.Format("{0}", Utility.GetQosBitrateStringExtended("Guaranteed Bit Rate for Downlink", ie.OptionalOctet15_16.GuaranteedBitRateForDownlink_extended,ie.OptionalOctet19_20!=null))); 
	  
	  }
	  
	  if(ie.OptionalOctet17_18 != null)
	  {
	  formatData.AddField("Maximum Bit Rate for Uplink (extended)", string.Format("{0}", Utility.GetQosBitrateStringExtended("Maximum Bit Rate for Uplink", ie.OptionalOctet17_18.MaximumBitRateForUplink_extended,ie.OptionalOctet21_22!=null))); 
	  formatData.AddField("Guaranteed Bit Rate for Uplink (extended)", string.Format("{0}", Utility.GetQosBitrateStringExtended("Guaranteed Bit Rate for Uplink", ie.OptionalOctet17_18.GuaranteedBitRateForUplink_extended,ie.OptionalOctet21_22!=null))); 
	  
	  }
	  
	  if(ie.OptionalOctet19_20 != null)
	  {
	  formatData.AddField("Maximum Bit Rate for Downlink (extended-2)", string.Format("{0}", Utility.GetQosBitrateStringExtended2("Maximum Bit Rate for Downlink (extended)", ie.OptionalOctet19_20.MaximumBitRateForDownlink_extended2))); 
	  formatData.AddField("Guaranteed Bit Rate for Downlink (extended-2)", string.Format("{0}", Utility.GetQosBitrateStringExtended2("Guaranteed Bit Rate for Downlink (extended)", ie.OptionalOctet19_20.GuaranteedBitRateForDownlink_extended2))); 
	  
	  }
	  
	  if(ie.OptionalOctet21_22 != null)
	  {
	  formatData.AddField("Maximum Bit Rate for Uplink (extended-2)", string.Format("{0}", Utility.GetQosBitrateStringExtended2("Maximum Bit Rate for Uplink (extended)", ie.OptionalOctet21_22.MaximumBitRateForUplink_extended2))); 
	  formatData.AddField("Guaranteed Bit Rate for Uplink (extended-2)", string.Format("{0}", Utility.GetQosBitrateStringExtended2("Guaranteed Bit Rate for Uplink (extended)", ie.OptionalOctet21_22.GuaranteedBitRateForUplink_extended2))); 
	  
	  }
	  
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeQualityOfService ie)
        {
             return string.Empty;

        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeQualityOfService ie)
        {
            return "Quality of Service";
        }


    }
}
