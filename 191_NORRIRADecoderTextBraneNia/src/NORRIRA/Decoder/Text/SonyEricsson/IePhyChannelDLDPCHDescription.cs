using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Decoder.Text.BraneNia.Tables;

namespace NORRIRA.Decoder.Text.BraneNia
{
   [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   public static class IePhyChannelDLDPCHDescription
   {
      #region Public Methods

      /// <summary>
      ///    This method populates the format data for the IePhyChannelDLDPCHDescription
      ///    information element.            
      /// </summary>
      /// 
      /// <param name="ie">      IE object to process                               </param>
      /// <param name="formatData">The formatData to User Control Text Format </param>
      /// <param name="context">  Decoder context                                   </param>
      ///                       
      public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IePhyChannelDLDPCHDescription ie, FormatData formatData, TextDecoderContext context)
      {
         string valueText = string.Empty;

         formatData.AddField("Power offset P-Pilot-DPDCH", ie.PowerOffsetPPilotDPDCH);
         formatData.AddField("Spreading factor",
                             string.Format("{0} ({1})",
                                           ie.SpreadingFactor,
                                           TVPSpreadingFactorTypeTable.Lookup(ie.SpreadingFactor)));

         if (ie.TrChPositions == 0)
            valueText = "Not defined";
         else
            valueText = "Position of CCTrCH";

         formatData.AddField("Trch Positions",
                             valueText);
         valueText = string.Empty;

         if (ie.TFCIPresent == 0)
            valueText = "Not Present";
         else
            valueText = "Present";

         formatData.AddField("TFCI Present",
                             valueText);
         valueText = string.Empty;

         formatData.AddField("No.of FBI Bits DL",
                             string.Format("{0} ({1})",
                                           ie.NoOfFBIBitsDL,
                                           TVPNoOfFBIBitsDLTypeTable.Lookup(ie.NoOfFBIBitsDL)));

         if (ie.DPCMode == 0)
            valueText = "Single DPCCH";
         else
            valueText = "Multiple DPCCHs";

         formatData.AddField("DPC Mode",
                             valueText);
      }

      #endregion

      #region Private Methods

      /// <summary>
      ///    Returns the value text for this parameter.
      /// </summary>
      /// 
      /// <param name="ie"> The IE to get the value text for. </param>
      ///          
      /// <returns>  Returns the value text string </returns>
      ///          
      public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IePhyChannelDLDPCHDescription ie)
      {
         string textString = string.Empty;

         return textString;
      }

      /// <summary>
      ///    Returns the name of the IE.
      /// </summary>
      /// 
      /// <param name="ie"> The IE to get the value text for. </param>
      ///          
      /// <returns>  Returns the name of the IE. </returns>
      ///          
      public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IePhyChannelDLDPCHDescription ie)
      {
         const string name = "DPDCH parameters DL info";

         return name;
      }

      #endregion
   }
}
