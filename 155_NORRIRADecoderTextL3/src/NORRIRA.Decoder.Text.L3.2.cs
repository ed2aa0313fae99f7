using System;
using System.Linq;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3{
   [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
   public static class IeTFCS_IdentityPlain{

      /// <summary>
      /// Formats IE TFCS-IdentityPlain
      /// </summary>
      public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeTFCS_IdentityPlain ie, FormatData formatData, TextDecoderContext context){
      }
      /// <summary>
      /// Represents IE TFCS-IdentityPlain value in plain string
      /// </summary>
      public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeTFCS_IdentityPlain ie){
         string ieStrValue = String.Empty;
         ieStrValue = String.Format("{0}", ie.TFCS_IdentityPlain);
         return ieStrValue;
      }
      /// <summary>
      /// Returns name of IE TFCS-IdentityPlain for text output
      /// </summary>
      public static string GetName(this NORRIRA.Decoder.Messages.L3.IeTFCS_IdentityPlain ie){
         return "TFCS_IdentityPlain";
      }

   }
}

namespace NORRIRA.Decoder.Text.L3{

   [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
   public static class IeD_CPICH_PowerOffset_4x4MIMO{

      /// <summary>
      /// Formats IE D-CPICH-PowerOffset-4x4MIMO
      /// </summary>
      public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeD_CPICH_PowerOffset_4x4MIMO ie, FormatData formatData, TextDecoderContext context){
      }
      /// <summary>
      /// Represents IE D-CPICH-PowerOffset-4x4MIMO value in plain string
      /// </summary>
      public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeD_CPICH_PowerOffset_4x4MIMO ie){
         string ieStrValue = String.Empty;
         ieStrValue = String.Format("{0}", ie.D_CPICH_PowerOffset_4x4MIMO);
         return ieStrValue;
      }
      /// <summary>
      /// Returns name of IE D-CPICH-PowerOffset-4x4MIMO for text output
      /// </summary>
      public static string GetName(this NORRIRA.Decoder.Messages.L3.IeD_CPICH_PowerOffset_4x4MIMO ie){
         return "D_CPICH_PowerOffset_4x4MIMO";
      }

   }
}

namespace NORRIRA.Decoder.Text.L3{

   [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
   public static class IeAntenna4_S_CPICH{

      /// <summary>
      /// Formats IE Antenna4-S-CPICH
      /// </summary>
      public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeAntenna4_S_CPICH ie, FormatData formatData, TextDecoderContext context){
         formatData.BeginIE("channelisationCode", IeChannelisationCode256.GetValueText(ie.channelisationCode));
         IeChannelisationCode256.FormatIE(ie.channelisationCode, formatData, context);
         formatData.EndIE();
      }
      /// <summary>
      /// Represents IE Antenna4-S-CPICH value in plain string
      /// </summary>
      public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeAntenna4_S_CPICH ie){
         return String.Empty;
      }
      /// <summary>
      /// Returns name of IE Antenna4-S-CPICH for text output
      /// </summary>
      public static string GetName(this NORRIRA.Decoder.Messages.L3.IeAntenna4_S_CPICH ie){
         return "Antenna4_S_CPICH";
      }

   }
}

namespace NORRIRA.Decoder.Text.L3{

   [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
   public static class IeDataBitAssistance{

      /// <summary>
      /// Formats IE DataBitAssistance
      /// </summary>
      public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDataBitAssistance ie, FormatData formatData, TextDecoderContext context){
         formatData.BeginIE("ganss-signal-id", IeGANSS_Signal_Id.GetValueText(ie.ganss_signal_id));
         IeGANSS_Signal_Id.FormatIE(ie.ganss_signal_id, formatData, context);
         formatData.EndIE();
         System.Text.StringBuilder strBldr_data_bits = new System.Text.StringBuilder();
         if(ie._BitStringArray_data_bits != null){
            foreach(byte b in ie._BitStringArray_data_bits){
               strBldr_data_bits.Append(String.Format("{0}", b));
            }
         }
         String strS_data_bits = strBldr_data_bits.ToString();
         String itemvalue_data_bits = String.Empty;
         if(ie._BitStringArray_data_bits != null){
            formatData.BeginArray("data-bits", strS_data_bits);
            foreach(byte b in ie._BitStringArray_data_bits){
               itemvalue_data_bits = String.Format("{0}", b);
               formatData.BeginArrayItem(itemvalue_data_bits);
               formatData.EndArrayItem();
            }
            formatData.EndArray();
         }
      }
      /// <summary>
      /// Represents IE DataBitAssistance value in plain string
      /// </summary>
      public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDataBitAssistance ie){
         return String.Empty;
      }
      /// <summary>
      /// Returns name of IE DataBitAssistance for text output
      /// </summary>
      public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDataBitAssistance ie){
         return "DataBitAssistance";
      }

   }
}

namespace NORRIRA.Decoder.Text.L3{

   [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
   public static class IePenaltyTime_RSCP{

      /// <summary>
      /// Formats IE PenaltyTime-RSCP
      /// </summary>
      public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePenaltyTime_RSCP ie, FormatData formatData, TextDecoderContext context){
         string ieValueChoice_2 = String.Empty;
         if(ie._choice_2 == 0){// notUsed
            ieValueChoice_2 = "notUsed";
         }else if(ie._choice_2 == 1){// pt10
            ieValueChoice_2 = "pt10";
         }else if(ie._choice_2 == 2){// pt20
            ieValueChoice_2 = "pt20";
         }else if(ie._choice_2 == 3){// pt30
            ieValueChoice_2 = "pt30";
         }else if(ie._choice_2 == 4){// pt40
            ieValueChoice_2 = "pt40";
         }else if(ie._choice_2 == 5){// pt50
            ieValueChoice_2 = "pt50";
         }else if(ie._choice_2 == 6){// pt60
            ieValueChoice_2 = "pt60";
         }else{
            ieValueChoice_2 = "ERROR Unknown choice";
         }
         formatData.AddField("PenaltyTime-RSCP", ieValueChoice_2);
         if(ie.OptionalnotUsed != null){
         }
         if(ie.Optionalpt10 != null){
            String ieValue_pt10 = String.Empty;
            ieValue_pt10 = String.Format("{0}", Text.L3.Tables.TemporaryOffset1Table.Lookup( (NORRIRA.Decoder.Messages.L3.TemporaryOffset1)ie.Optionalpt10 ));
            formatData.AddField("pt10", ieValue_pt10);
         }
         if(ie.Optionalpt20 != null){
            String ieValue_pt20 = String.Empty;
            ieValue_pt20 = String.Format("{0}", Text.L3.Tables.TemporaryOffset1Table.Lookup( (NORRIRA.Decoder.Messages.L3.TemporaryOffset1)ie.Optionalpt20 ));
            formatData.AddField("pt20", ieValue_pt20);
         }
         if(ie.Optionalpt30 != null){
            String ieValue_pt30 = String.Empty;
            ieValue_pt30 = String.Format("{0}", Text.L3.Tables.TemporaryOffset1Table.Lookup( (NORRIRA.Decoder.Messages.L3.TemporaryOffset1)ie.Optionalpt30 ));
            formatData.AddField("pt30", ieValue_pt30);
         }
         if(ie.Optionalpt40 != null){
            String ieValue_pt40 = String.Empty;
            ieValue_pt40 = String.Format("{0}", Text.L3.Tables.TemporaryOffset1Table.Lookup( (NORRIRA.Decoder.Messages.L3.TemporaryOffset1)ie.Optionalpt40 ));
            formatData.AddField("pt40", ieValue_pt40);
         }
         if(ie.Optionalpt50 != null){
            String ieValue_pt50 = String.Empty;
            ieValue_pt50 = String.Format("{0}", Text.L3.Tables.TemporaryOffset1Table.Lookup( (NORRIRA.Decoder.Messages.L3.TemporaryOffset1)ie.Optionalpt50 ));
            formatData.AddField("pt50", ieValue_pt50);
         }
         if(ie.Optionalpt60 != null){
            String ieValue_pt60 = String.Empty;
            ieValue_pt60 = String.Format("{0}", Text.L3.Tables.TemporaryOffset1Table.Lookup( (NORRIRA.Decoder.Messages.L3.TemporaryOffset1)ie.Optionalpt60 ));
            formatData.AddField("pt60", ieValue_pt60);
         }
      }
      /// <summary>
      /// Represents IE PenaltyTime-RSCP value in plain string
      /// </summary>
      public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePenaltyTime_RSCP ie){
         return String.Empty;
      }
      /// <summary>
      /// Returns name of IE PenaltyTime-RSCP for text output
      /// </summary>
      public static string GetName(this NORRIRA.Decoder.Messages.L3.IePenaltyTime_RSCP ie){
         return "PenaltyTime_RSCP";
      }

   }
}

namespace NORRIRA.Decoder.Text.L3{

   [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
   public static class IeCellInfoListToBeExcluded{

      /// <summary>
      /// Formats IE CellInfoListToBeExcluded
      /// </summary>
      public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCellInfoListToBeExcluded ie, FormatData formatData, TextDecoderContext context){
         String seqValue_CellInfoListToBeExcluded = String.Empty;
         if(ie._sequence_1 != null){
            formatData.BeginArray("CellInfoListToBeExcluded", string.Empty);
            foreach(var item in ie._sequence_1){
               formatData.BeginArrayItem(seqValue_CellInfoListToBeExcluded);
               IePrimaryCPICH_Info.FormatIE(item, formatData, context);
               formatData.EndArrayItem();
            }
            formatData.EndArray();
         }
      }
      /// <summary>
      /// Represents IE CellInfoListToBeExcluded value in plain string
      /// </summary>
      public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCellInfoListToBeExcluded ie){
         return String.Empty;
      }
      /// <summary>
      /// Returns name of IE CellInfoListToBeExcluded for text output
      /// </summary>
      public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCellInfoListToBeExcluded ie){
         return "CellInfoListToBeExcluded";
      }

   }
}

namespace NORRIRA.Decoder.Text.L3{

   [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
   public static class IeLogicalChannelList{

      /// <summary>
      /// Formats IE LogicalChannelList
      /// </summary>
      public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeLogicalChannelList ie, FormatData formatData, TextDecoderContext context){
         string ieValueChoice_2 = String.Empty;
         if(ie._choice_2 == 0){// allSizes
            ieValueChoice_2 = "allSizes";
         }else if(ie._choice_2 == 1){// configured
            ieValueChoice_2 = "configured";
         }else if(ie._choice_2 == 2){// explicitList
            ieValueChoice_2 = "explicitList";
         }else{
            ieValueChoice_2 = "ERROR Unknown choice";
         }
         formatData.AddField("LogicalChannelList", ieValueChoice_2);
         if(ie.OptionalallSizes != null){
         }
         if(ie.Optionalconfigured != null){
         }
         if(ie.OptionalexplicitList != null){
            String seqValue_explicitList = String.Empty;
            if(ie.OptionalexplicitList._sequence_1 != null){
               formatData.BeginArray("explicitList", string.Empty);
               foreach(var item in ie.OptionalexplicitList._sequence_1){
                  formatData.BeginArrayItem(seqValue_explicitList);
                  IeLogicalChannelByRB.FormatIE(item, formatData, context);
                  formatData.EndArrayItem();
               }
               formatData.EndArray();
            }
         }
      }
      /// <summary>
      /// Represents IE LogicalChannelList value in plain string
      /// </summary>
      public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeLogicalChannelList ie){
         return String.Empty;
      }
      /// <summary>
      /// Returns name of IE LogicalChannelList for text output
      /// </summary>
      public static string GetName(this NORRIRA.Decoder.Messages.L3.IeLogicalChannelList ie){
         return "LogicalChannelList";
      }

   }
}

namespace NORRIRA.Decoder.Text.L3{

   [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
   public static class IeCNAVclockModel{

      /// <summary>
      /// Formats IE CNAVclockModel
      /// </summary>
      public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCNAVclockModel ie, FormatData formatData, TextDecoderContext context){
         System.Text.StringBuilder strBldr_cnavToc = new System.Text.StringBuilder();
         if(ie._BitStringArray_cnavToc != null){
            foreach(byte b in ie._BitStringArray_cnavToc){
               strBldr_cnavToc.Append(String.Format("{0}", b));
            }
         }
         String strS_cnavToc = strBldr_cnavToc.ToString();
         String itemvalue_cnavToc = String.Empty;
         if(ie._BitStringArray_cnavToc != null){
            formatData.BeginArray("cnavToc", strS_cnavToc);
            foreach(byte b in ie._BitStringArray_cnavToc){
               itemvalue_cnavToc = String.Format("{0}", b);
               formatData.BeginArrayItem(itemvalue_cnavToc);
               formatData.EndArrayItem();
            }
            formatData.EndArray();
         }
         System.Text.StringBuilder strBldr_cnavTop = new System.Text.StringBuilder();
         if(ie._BitStringArray_cnavTop != null){
            foreach(byte b in ie._BitStringArray_cnavTop){
               strBldr_cnavTop.Append(String.Format("{0}", b));
            }
         }
         String strS_cnavTop = strBldr_cnavTop.ToString();
         String itemvalue_cnavTop = String.Empty;
         if(ie._BitStringArray_cnavTop != null){
            formatData.BeginArray("cnavTop", strS_cnavTop);
            foreach(byte b in ie._BitStringArray_cnavTop){
               itemvalue_cnavTop = String.Format("{0}", b);
               formatData.BeginArrayItem(itemvalue_cnavTop);
               formatData.EndArrayItem();
            }
            formatData.EndArray();
         }
         System.Text.StringBuilder strBldr_cnavURA0 = new System.Text.StringBuilder();
         if(ie._BitStringArray_cnavURA0 != null){
            foreach(byte b in ie._BitStringArray_cnavURA0){
               strBldr_cnavURA0.Append(String.Format("{0}", b));
            }
         }
         String strS_cnavURA0 = strBldr_cnavURA0.ToString();
         String itemvalue_cnavURA0 = String.Empty;
         if(ie._BitStringArray_cnavURA0 != null){
            formatData.BeginArray("cnavURA0", strS_cnavURA0);
            foreach(byte b in ie._BitStringArray_cnavURA0){
               itemvalue_cnavURA0 = String.Format("{0}", b);
               formatData.BeginArrayItem(itemvalue_cnavURA0);
               formatData.EndArrayItem();
            }
            formatData.EndArray();
         }
         System.Text.StringBuilder strBldr_cnavURA1 = new System.Text.StringBuilder();
         if(ie._BitStringArray_cnavURA1 != null){
            foreach(byte b in ie._BitStringArray_cnavURA1){
               strBldr_cnavURA1.Append(String.Format("{0}", b));
            }
         }
         String strS_cnavURA1 = strBldr_cnavURA1.ToString();
         String itemvalue_cnavURA1 = String.Empty;
         if(ie._BitStringArray_cnavURA1 != null){
            formatData.BeginArray("cnavURA1", strS_cnavURA1);
            foreach(byte b in ie._BitStringArray_cnavURA1){
               itemvalue_cnavURA1 = String.Format("{0}", b);
               formatData.BeginArrayItem(itemvalue_cnavURA1);
               formatData.EndArrayItem();
            }
            formatData.EndArray();
         }
         System.Text.StringBuilder strBldr_cnavURA2 = new System.Text.StringBuilder();
         if(ie._BitStringArray_cnavURA2 != null){
            foreach(byte b in ie._BitStringArray_cnavURA2){
               strBldr_cnavURA2.Append(String.Format("{0}", b));
            }
         }
         String strS_cnavURA2 = strBldr_cnavURA2.ToString();
         String itemvalue_cnavURA2 = String.Empty;
         if(ie._BitStringArray_cnavURA2 != null){
            formatData.BeginArray("cnavURA2", strS_cnavURA2);
            foreach(byte b in ie._BitStringArray_cnavURA2){
               itemvalue_cnavURA2 = String.Format("{0}", b);
               formatData.BeginArrayItem(itemvalue_cnavURA2);
               formatData.EndArrayItem();
            }
            formatData.EndArray();
         }
         System.Text.StringBuilder strBldr_cnavAf2 = new System.Text.StringBuilder();
         if(ie._BitStringArray_cnavAf2 != null){
            foreach(byte b in ie._BitStringArray_cnavAf2){
               strBldr_cnavAf2.Append(String.Format("{0}", b));
            }
         }
         String strS_cnavAf2 = strBldr_cnavAf2.ToString();
         String itemvalue_cnavAf2 = String.Empty;
         if(ie._BitStringArray_cnavAf2 != null){
            formatData.BeginArray("cnavAf2", strS_cnavAf2);
            foreach(byte b in ie._BitStringArray_cnavAf2){
               itemvalue_cnavAf2 = String.Format("{0}", b);
               formatData.BeginArrayItem(itemvalue_cnavAf2);
               formatData.EndArrayItem();
            }
            formatData.EndArray();
         }
         System.Text.StringBuilder strBldr_cnavAf1 = new System.Text.StringBuilder();
         if(ie._BitStringArray_cnavAf1 != null){
            foreach(byte b in ie._BitStringArray_cnavAf1){
               strBldr_cnavAf1.Append(String.Format("{0}", b));
            }
         }
         String strS_cnavAf1 = strBldr_cnavAf1.ToString();
         String itemvalue_cnavAf1 = String.Empty;
         if(ie._BitStringArray_cnavAf1 != null){
            formatData.BeginArray("cnavAf1", strS_cnavAf1);
            foreach(byte b in ie._BitStringArray_cnavAf1){
               itemvalue_cnavAf1 = String.Format("{0}", b);
               formatData.BeginArrayItem(itemvalue_cnavAf1);
               formatData.EndArrayItem();
            }
            formatData.EndArray();
         }
         System.Text.StringBuilder strBldr_cnavAf0 = new System.Text.StringBuilder();
         if(ie._BitStringArray_cnavAf0 != null){
            foreach(byte b in ie._BitStringArray_cnavAf0){
               strBldr_cnavAf0.Append(String.Format("{0}", b));
            }
         }
         String strS_cnavAf0 = strBldr_cnavAf0.ToString();
         String itemvalue_cnavAf0 = String.Empty;
         if(ie._BitStringArray_cnavAf0 != null){
            formatData.BeginArray("cnavAf0", strS_cnavAf0);
            foreach(byte b in ie._BitStringArray_cnavAf0){
               itemvalue_cnavAf0 = String.Format("{0}", b);
               formatData.BeginArrayItem(itemvalue_cnavAf0);
               formatData.EndArrayItem();
            }
            formatData.EndArray();
         }
         System.Text.StringBuilder strBldr_cnavTgd = new System.Text.StringBuilder();
         if(ie._BitStringArray_cnavTgd != null){
            foreach(byte b in ie._BitStringArray_cnavTgd){
               strBldr_cnavTgd.Append(String.Format("{0}", b));
            }
         }
         String strS_cnavTgd = strBldr_cnavTgd.ToString();
         String itemvalue_cnavTgd = String.Empty;
         if(ie._BitStringArray_cnavTgd != null){
            formatData.BeginArray("cnavTgd", strS_cnavTgd);
            foreach(byte b in ie._BitStringArray_cnavTgd){
               itemvalue_cnavTgd = String.Format("{0}", b);
               formatData.BeginArrayItem(itemvalue_cnavTgd);
               formatData.EndArrayItem();
            }
            formatData.EndArray();
         }
         if(ie.OptionalcnavISCl1cp != null){
            System.Text.StringBuilder strBldr_cnavISCl1cp = new System.Text.StringBuilder();
            if(ie.OptionalcnavISCl1cp._BitStringArray_cnavISCl1cp != null){
               foreach(byte b in ie.OptionalcnavISCl1cp._BitStringArray_cnavISCl1cp){
                  strBldr_cnavISCl1cp.Append(String.Format("{0}", b));
               }
            }
            String strS_cnavISCl1cp = strBldr_cnavISCl1cp.ToString();
            String itemvalue_cnavISCl1cp = String.Empty;
            if(ie.OptionalcnavISCl1cp._BitStringArray_cnavISCl1cp != null){
               formatData.BeginArray("cnavISCl1cp", strS_cnavISCl1cp);
               foreach(byte b in ie.OptionalcnavISCl1cp._BitStringArray_cnavISCl1cp){
                  itemvalue_cnavISCl1cp = String.Format("{0}", b);
                  formatData.BeginArrayItem(itemvalue_cnavISCl1cp);
                  formatData.EndArrayItem();
               }
               formatData.EndArray();
            }
         }
         if(ie.OptionalcnavISCl1cd != null){
            System.Text.StringBuilder strBldr_cnavISCl1cd = new System.Text.StringBuilder();
            if(ie.OptionalcnavISCl1cd._BitStringArray_cnavISCl1cd != null){
               foreach(byte b in ie.OptionalcnavISCl1cd._BitStringArray_cnavISCl1cd){
                  strBldr_cnavISCl1cd.Append(String.Format("{0}", b));
               }
            }
            String strS_cnavISCl1cd = strBldr_cnavISCl1cd.ToString();
            String itemvalue_cnavISCl1cd = String.Empty;
            if(ie.OptionalcnavISCl1cd._BitStringArray_cnavISCl1cd != null){
               formatData.BeginArray("cnavISCl1cd", strS_cnavISCl1cd);
               foreach(byte b in ie.OptionalcnavISCl1cd._BitStringArray_cnavISCl1cd){
                  itemvalue_cnavISCl1cd = String.Format("{0}", b);
                  formatData.BeginArrayItem(itemvalue_cnavISCl1cd);
                  formatData.EndArrayItem();
               }
               formatData.EndArray();
            }
         }
         if(ie.OptionalcnavISCl1ca != null){
            System.Text.StringBuilder strBldr_cnavISCl1ca = new System.Text.StringBuilder();
            if(ie.OptionalcnavISCl1ca._BitStringArray_cnavISCl1ca != null){
               foreach(byte b in ie.OptionalcnavISCl1ca._BitStringArray_cnavISCl1ca){
                  strBldr_cnavISCl1ca.Append(String.Format("{0}", b));
               }
            }
            String strS_cnavISCl1ca = strBldr_cnavISCl1ca.ToString();
            String itemvalue_cnavISCl1ca = String.Empty;
            if(ie.OptionalcnavISCl1ca._BitStringArray_cnavISCl1ca != null){
               formatData.BeginArray("cnavISCl1ca", strS_cnavISCl1ca);
               foreach(byte b in ie.OptionalcnavISCl1ca._BitStringArray_cnavISCl1ca){
                  itemvalue_cnavISCl1ca = String.Format("{0}", b);
                  formatData.BeginArrayItem(itemvalue_cnavISCl1ca);
                  formatData.EndArrayItem();
               }
               formatData.EndArray();
            }
         }
         if(ie.OptionalcnavISCl2c != null){
            System.Text.StringBuilder strBldr_cnavISCl2c = new System.Text.StringBuilder();
            if(ie.OptionalcnavISCl2c._BitStringArray_cnavISCl2c != null){
               foreach(byte b in ie.OptionalcnavISCl2c._BitStringArray_cnavISCl2c){
                  strBldr_cnavISCl2c.Append(String.Format("{0}", b));
               }
            }
            String strS_cnavISCl2c = strBldr_cnavISCl2c.ToString();
            String itemvalue_cnavISCl2c = String.Empty;
            if(ie.OptionalcnavISCl2c._BitStringArray_cnavISCl2c != null){
               formatData.BeginArray("cnavISCl2c", strS_cnavISCl2c);
               foreach(byte b in ie.OptionalcnavISCl2c._BitStringArray_cnavISCl2c){
                  itemvalue_cnavISCl2c = String.Format("{0}", b);
                  formatData.BeginArrayItem(itemvalue_cnavISCl2c);
                  formatData.EndArrayItem();
               }
               formatData.EndArray();
            }
         }
         if(ie.OptionalcnavISCl5i5 != null){
            System.Text.StringBuilder strBldr_cnavISCl5i5 = new System.Text.StringBuilder();
            if(ie.OptionalcnavISCl5i5._BitStringArray_cnavISCl5i5 != null){
               foreach(byte b in ie.OptionalcnavISCl5i5._BitStringArray_cnavISCl5i5){
                  strBldr_cnavISCl5i5.Append(String.Format("{0}", b));
               }
            }
            String strS_cnavISCl5i5 = strBldr_cnavISCl5i5.ToString();
            String itemvalue_cnavISCl5i5 = String.Empty;
            if(ie.OptionalcnavISCl5i5._BitStringArray_cnavISCl5i5 != null){
               formatData.BeginArray("cnavISCl5i5", strS_cnavISCl5i5);
               foreach(byte b in ie.OptionalcnavISCl5i5._BitStringArray_cnavISCl5i5){
                  itemvalue_cnavISCl5i5 = String.Format("{0}", b);
                  formatData.BeginArrayItem(itemvalue_cnavISCl5i5);
                  formatData.EndArrayItem();
               }
               formatData.EndArray();
            }
         }
         if(ie.OptionalcnavISCl5q5 != null){
            System.Text.StringBuilder strBldr_cnavISCl5q5 = new System.Text.StringBuilder();
            if(ie.OptionalcnavISCl5q5._BitStringArray_cnavISCl5q5 != null){
               foreach(byte b in ie.OptionalcnavISCl5q5._BitStringArray_cnavISCl5q5){
                  strBldr_cnavISCl5q5.Append(String.Format("{0}", b));
               }
            }
            String strS_cnavISCl5q5 = strBldr_cnavISCl5q5.ToString();
            String itemvalue_cnavISCl5q5 = String.Empty;
            if(ie.OptionalcnavISCl5q5._BitStringArray_cnavISCl5q5 != null){
               formatData.BeginArray("cnavISCl5q5", strS_cnavISCl5q5);
               foreach(byte b in ie.OptionalcnavISCl5q5._BitStringArray_cnavISCl5q5){
                  itemvalue_cnavISCl5q5 = String.Format("{0}", b);
                  formatData.BeginArrayItem(itemvalue_cnavISCl5q5);
                  formatData.EndArrayItem();
               }
               formatData.EndArray();
            }
         }
      }
      /// <summary>
      /// Represents IE CNAVclockModel value in plain string
      /// </summary>
      public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCNAVclockModel ie){
         return String.Empty;
      }
      /// <summary>
      /// Returns name of IE CNAVclockModel for text output
      /// </summary>
      public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCNAVclockModel ie){
         return "CNAVclockModel";
      }

   }
}
