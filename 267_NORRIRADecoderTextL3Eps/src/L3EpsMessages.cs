namespace NORRIRA.Decoder.Text.L3Eps
{
   using System;
   using System.Text;
   using NORRIRA.Decoder.Framework.Text;
   using NORRIRA.Decoder.Messages.L3Eps;
   using NORRIRA.Decoder.Text.L3;
   using NORRIRA.Decoder.Text.SharedUtility;
   
   [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
   public static class IeUE_EUTRA_Capability_v920_IEs
   {
      /* ASN.1:
       UE-EUTRA-Capability-v920-IEs ::= SEQUENCE
       {
           phyLayerParameters-v920	PhyLayerParameters-v920,
           interRAT-ParametersGERAN-v920	IRAT-ParametersGERAN-v920,
           interRAT-ParametersUTRA-v920	IRAT-ParametersUTRA-v920	OPTIONAL,
           interRAT-ParametersCDMA2000-v920	IRAT-ParametersCDMA2000-1XRTT-v920	OPTIONAL,
           deviceType-r9	ENUMERATED	OPTIONAL,
           csg-ProximityIndicationParameters-r9	CSG-ProximityIndicationParameters-r9,
           neighCellSI-AcquisitionParameters-r9	NeighCellSI-AcquisitionParameters-r9,
           son-Parameters-r9	SON-Parameters-r9,
           nonCriticalExtension	UE-EUTRA-Capability-v940-IEs	OPTIONAL
       }
      */
      public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeUE_EUTRA_Capability_v920_IEs ie, FormatData formatData, TextDecoderContext context)
      {
         // base class
         // ...end of base-class formatting
         formatData.BeginIE(Localizer.PostTranslate(""), IePhyLayerParameters_v920.GetValueText(ie.phyLayerParameters_v920));
         IePhyLayerParameters_v920.FormatIE(ie.phyLayerParameters_v920, formatData, context);
         formatData.EndIE();
         formatData.BeginIE(Localizer.PostTranslate(""), IeIRAT_ParametersGERAN_v920.GetValueText(ie.interRAT_ParametersGERAN_v920));
         IeIRAT_ParametersGERAN_v920.FormatIE(ie.interRAT_ParametersGERAN_v920, formatData, context);
         formatData.EndIE();
         if(null != ie.OptionalinterRAT_ParametersUTRA_v920) {
            formatData.BeginIE(Localizer.PostTranslate(""), IeIRAT_ParametersUTRA_v920.GetValueText(ie.OptionalinterRAT_ParametersUTRA_v920));
            // complex structure
            IeIRAT_ParametersUTRA_v920.FormatIE(ie.OptionalinterRAT_ParametersUTRA_v920, formatData, context);
            formatData.EndIE();
         }
            
         if(null != ie.OptionalinterRAT_ParametersCDMA2000_v920) {
            formatData.BeginIE(Localizer.PostTranslate(""), IeIRAT_ParametersCDMA2000_1XRTT_v920.GetValueText(ie.OptionalinterRAT_ParametersCDMA2000_v920));
            // complex structure
            IeIRAT_ParametersCDMA2000_1XRTT_v920.FormatIE(ie.OptionalinterRAT_ParametersCDMA2000_v920, formatData, context);
            formatData.EndIE();
         }
            
         if(null != ie.OptionaldeviceType_r9) {
            formatData.BeginIE(Localizer.PostTranslate(""), IeDummyIE.GetValueText(ie.OptionaldeviceType_r9));
            // complex structure
            IeDummyIE.FormatIE(ie.OptionaldeviceType_r9, formatData, context);
            formatData.EndIE();
         }
            
         formatData.BeginIE(Localizer.PostTranslate(""), IeCSG_ProximityIndicationParameters_r9.GetValueText(ie.csg_ProximityIndicationParameters_r9));
         IeCSG_ProximityIndicationParameters_r9.FormatIE(ie.csg_ProximityIndicationParameters_r9, formatData, context);
         formatData.EndIE();
         formatData.BeginIE(Localizer.PostTranslate(""), IeNeighCellSI_AcquisitionParameters_r9.GetValueText(ie.neighCellSI_AcquisitionParameters_r9));
         IeNeighCellSI_AcquisitionParameters_r9.FormatIE(ie.neighCellSI_AcquisitionParameters_r9, formatData, context);
         formatData.EndIE();
         formatData.BeginIE(Localizer.PostTranslate(""), IeSON_Parameters_r9.GetValueText(ie.son_Parameters_r9));
         IeSON_Parameters_r9.FormatIE(ie.son_Parameters_r9, formatData, context);
         formatData.EndIE();
         if(null != ie.OptionalnonCriticalExtension) {
            // complex structure
            formatData.BeginIE(Localizer.PostTranslate(""), IeUE_EUTRA_Capability_v940_IEs.GetValueText(ie.OptionalnonCriticalExtension));
            IeUE_EUTRA_Capability_v940_IEs.FormatIE(ie.OptionalnonCriticalExtension, formatData, context);
            formatData.EndIE();
         }
      }
   
      /// <summary>Gets the short textual representation of an IE.</summary>
      /// <param name="ie">The IE to get a textual representation for.</param>
      /// <returns>The short textual representation of the IE.</returns>
      public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeUE_EUTRA_Capability_v920_IEs ie)
      {
         return String.Empty;
      }
      
      /// <summary>Gets the name of the IE.</summary>
      /// <param name="ie">The IE to get a textual representation for.</param>
      /// <returns>The name of the IE.</returns>
      public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeUE_EUTRA_Capability_v920_IEs ie)
      {
         return Localizer.PostTranslate("");
      }
      
   }
   
   [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
   public static class IeRLF_Report_v9e0
   {
      /* ASN.1
       RLF-Report-v9e0 ::=	SEQUENCE 
       {
            measResultListEUTRA-v9e0				MeasResultList2EUTRA-v9e0
       }
      */
      public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeRLF_Report_v9e0 ie, FormatData formatData, TextDecoderContext context)
      {
         // base class
         // ...end of base-class formatting
         formatData.BeginIE(Localizer.PostTranslate(""), IeMeasResultList2EUTRA_v9e0.GetValueText(ie.measResultListEUTRA_v9e0));
         IeMeasResultList2EUTRA_v9e0.FormatIE(ie.measResultListEUTRA_v9e0, formatData, context);
         formatData.EndIE();
      }
      
      /// <summary>Gets the short textual representation of an IE.</summary>
      /// <param name="ie">The IE to get a textual representation for.</param>
      /// <returns>The short textual representation of the IE.</returns>
      public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeRLF_Report_v9e0 ie)
      {
         return String.Empty;
      }
      
      /// <summary>Gets the name of the IE.</summary>
      /// <param name="ie">The IE to get a textual representation for.</param>
      /// <returns>The name of the IE.</returns>
      public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeRLF_Report_v9e0 ie)
      {
         return Localizer.PostTranslate("");
      }
   }
   
   [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
   public static class IeRRCConnectionReconfiguration_v890_IEs
   {
      /* ASN.1:
       RRCConnectionReconfiguration-v890-IEs ::=	SEQUENCE
       {
            lateNonCriticalExtension						OCTET STRING	OPTIONAL,
            nonCriticalExtension								RRCConnectionReconfiguration-v920-IEs			OPTIONAL	
       }
      */
      public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeRRCConnectionReconfiguration_v890_IEs ie, FormatData formatData, TextDecoderContext context)
      {
         // base class
         // ...end of base-class formatting
         if(null != ie.OptionallateNonCriticalExtension) {
            formatData.BeginIE(Localizer.PostTranslate(""), IeAsn1PerDynamicOctetString.GetValueText(ie.OptionallateNonCriticalExtension.lateNonCriticalExtension));
            IeAsn1PerDynamicOctetString.FormatIE(ie.OptionallateNonCriticalExtension.lateNonCriticalExtension, formatData, context);
            formatData.EndIE();
         }
            
         if(null != ie.OptionalnonCriticalExtension) {
            formatData.BeginIE(Localizer.PostTranslate(""), IeRRCConnectionReconfiguration_v920_IEs.GetValueText(ie.OptionalnonCriticalExtension));
            // complex structure
            IeRRCConnectionReconfiguration_v920_IEs.FormatIE(ie.OptionalnonCriticalExtension, formatData, context);
            formatData.EndIE();
         }
      }
   
      /// <summary>Gets the short textual representation of an IE.</summary>
      /// <param name="ie">The IE to get a textual representation for.</param>
      /// <returns>The short textual representation of the IE.</returns>
      public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeRRCConnectionReconfiguration_v890_IEs ie)
      {
         return String.Empty;
      }
      
      /// <summary>Gets the name of the IE.</summary>
      /// <param name="ie">The IE to get a textual representation for.</param>
      /// <returns>The name of the IE.</returns>
      public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeRRCConnectionReconfiguration_v890_IEs ie)
      {
         return Localizer.PostTranslate("");
      }
   
   }
   
   [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
   public static class IeCSFBParametersRequestCDMA2000_v8a0_IEs
   {
      /* ASN.1:
       CSFBParametersRequestCDMA2000-v8a0-IEs ::=	SEQUENCE
       {
            lateNonCriticalExtension		OCTET STRING	OPTIONAL,
            nonCriticalExtension		CSFBParametersRequestCDMA2000-v920-IEs	OPTIONAL	
       }
      */
      public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeCSFBParametersRequestCDMA2000_v8a0_IEs ie, FormatData formatData, TextDecoderContext context)
      {
         // base class
         // ...end of base-class formatting
         if(null != ie.OptionallateNonCriticalExtension) {
            formatData.BeginIE(Localizer.PostTranslate(""), IeAsn1PerDynamicOctetString.GetValueText(ie.OptionallateNonCriticalExtension.lateNonCriticalExtension));
            IeAsn1PerDynamicOctetString.FormatIE(ie.OptionallateNonCriticalExtension.lateNonCriticalExtension, formatData, context);
            formatData.EndIE();
         }
            
         _ = ie.OptionalnonCriticalExtension;
      }
      
      /// <summary>Gets the short textual representation of an IE.</summary>
      /// <param name="ie">The IE to get a textual representation for.</param>
      /// <returns>The short textual representation of the IE.</returns>
      public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeCSFBParametersRequestCDMA2000_v8a0_IEs ie)
      {
         return String.Empty;
      }
      
      /// <summary>Gets the name of the IE.</summary>
      /// <param name="ie">The IE to get a textual representation for.</param>
      /// <returns>The name of the IE.</returns>
      public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeCSFBParametersRequestCDMA2000_v8a0_IEs ie)
      {
         return Localizer.PostTranslate("");
      }
   
   }
   
   [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
   public static class IeDLInformationTransfer_v8a0_IEs
   {
      /* ASN.1:
       DLInformationTransfer-v8a0-IEs ::=	SEQUENCE
       {
            lateNonCriticalExtension    OCTET STRING	OPTIONAL,
            nonCriticalExtension		DLInformationTransfer-v920-IEs	OPTIONAL
       }
      */
      public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeDLInformationTransfer_v8a0_IEs ie, FormatData formatData, TextDecoderContext context)
      {
         // base class
         // ...end of base-class formatting
         if(null != ie.OptionallateNonCriticalExtension) {
            formatData.BeginIE(Localizer.PostTranslate(""), IeAsn1PerDynamicOctetString.GetValueText(ie.OptionallateNonCriticalExtension.lateNonCriticalExtension));
            IeAsn1PerDynamicOctetString.FormatIE(ie.OptionallateNonCriticalExtension.lateNonCriticalExtension, formatData, context);
            formatData.EndIE();
         }
            
         _ = ie.OptionalnonCriticalExtension;
      }
   
      /// <summary>Gets the short textual representation of an IE.</summary>
      /// <param name="ie">The IE to get a textual representation for.</param>
      /// <returns>The short textual representation of the IE.</returns>
      public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeDLInformationTransfer_v8a0_IEs ie)
      {
         return String.Empty;
      }
      
      /// <summary>Gets the name of the IE.</summary>
      /// <param name="ie">The IE to get a textual representation for.</param>
      /// <returns>The name of the IE.</returns>
      public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeDLInformationTransfer_v8a0_IEs ie)
      {
         return Localizer.PostTranslate("");
      }
   }
   
   [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
   public static class IePagingRecord
   {
      /* ASN.1:
       PagingRecord ::=	SEQUENCE
       {
            ue-Identity					PagingUE-Identity,
            cn-Domain						ENUMERATED {ps, cs},
            ...
       }
      */
      public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IePagingRecord ie, FormatData formatData, TextDecoderContext context)
      {
         // base class
         // ...end of base-class formatting
         // complex structure
         formatData.BeginIE(Localizer.PostTranslate(""), IePagingUE_Identity.GetValueText(ie.ue_Identity));
         IePagingUE_Identity.FormatIE(ie.ue_Identity, formatData, context);
         formatData.EndIE();
         string text = String.Empty;
         if(ie.cn_Domain == 0) {
            text = Localizer.PostTranslate("");
         }
         else if(ie.cn_Domain == 1) {
            text = Localizer.PostTranslate("");
         }
         else {
            text = Localizer.PostTranslate("");
         }
            
         formatData.AddField(Localizer.PostTranslate(""), text);
         if(null != ie.OptionalExtension) {
            IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);
         }
      }
      
      /// <summary>Gets the short textual representation of an IE.</summary>
      /// <param name="ie">The IE to get a textual representation for.</param>
      /// <returns>The short textual representation of the IE.</returns>
      public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IePagingRecord ie)
      {
         return String.Empty;
      }
      
      /// <summary>Gets the name of the IE.</summary>
      /// <param name="ie">The IE to get a textual representation for.</param>
      /// <returns>The name of the IE.</returns>
      public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IePagingRecord ie)
      {
         return Localizer.PostTranslate("");
      }
   
   }
   
   [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
   public static class IeSystemInformationBlockType5_v9e0_IEs
   {
       /* ASN.1
       SystemInformationBlockType5-v9e0-IEs ::=	SEQUENCE	
       {
            interFreqCarrierFreqList-v9e0			InterFreqCarrierFreqList-v9e0	OPTIONAL,	-- Need OR
            nonCriticalExtension							SystemInformationBlockType5-v10-IEs		OPTIONAL
       }
       */
      public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeSystemInformationBlockType5_v9e0_IEs ie, FormatData formatData, TextDecoderContext context)
      {
         // base class
         // ...end of base-class formatting
         if(null != ie.OptionalinterFreqCarrierFreqList_v9e0) {
            string text = String.Empty;
            if(ie.OptionalinterFreqCarrierFreqList_v9e0._sequence_1 != null) {
               formatData.BeginArray(Localizer.PostTranslate(""), String.Empty);
               foreach(NORRIRA.Decoder.Messages.L3Eps.IeInterFreqCarrierFreqInfo_v9e0 ieinterFreqCarrierFreqInfo_v9e in ie.OptionalinterFreqCarrierFreqList_v9e0._sequence_1) {
                  formatData.BeginArrayItem(text);
                  IeInterFreqCarrierFreqInfo_v9e0.FormatIE(ieinterFreqCarrierFreqInfo_v9e, formatData, context);
                  formatData.EndArrayItem();
               }
               
               formatData.EndArray();
            }
         }
            
         _ = ie.OptionalnonCriticalExtension;
      }
   
      /// <summary>Gets the short textual representation of an IE.</summary>
      /// <param name="ie">The IE to get a textual representation for.</param>
      /// <returns>The short textual representation of the IE.</returns>
      public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeSystemInformationBlockType5_v9e0_IEs ie)
      {
         return String.Empty;
      }
      
      /// <summary>Gets the name of the IE.</summary>
      /// <param name="ie">The IE to get a textual representation for.</param>
      /// <returns>The name of the IE.</returns>
      public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeSystemInformationBlockType5_v9e0_IEs ie)
      {
         return Localizer.PostTranslate("");
      }
   
   }
   
   [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
   public static class IeSystemInformationBlockType11
   {
       /* ASN.1:
       SystemInformationBlockType11 ::=	SEQUENCE
       {
            messageIdentifier																BIT STRING (SIZE (16)),
            serialNumber																			BIT STRING (SIZE (16)),
            warningMessageSegmentType												ENUMERATED {notLastSegment, lastSegment},
            warningMessageSegmentNumber												INTEGER (0..63),
            warningMessageSegment														OCTET STRING,
            dataCodingScheme																	OCTET STRING								OPTIONAL,
            ...,
            lateNonCriticalExtension												OCTET STRING								OPTIONAL
       }
      */
      public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeSystemInformationBlockType11 ie, FormatData formatData, TextDecoderContext context)
      {
         // base class
         // ...end of base-class formatting
         System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
         if(ie._BitStringArray_messageIdentifier != null) {
            foreach(byte b in ie._BitStringArray_messageIdentifier) {
               stringBuilder.Append(String.Format("{0}", b));
            }
         }
            
         string text = stringBuilder.ToString();
         string text2 = String.Empty;
         if(ie._BitStringArray_messageIdentifier != null) {
            formatData.BeginArray(Localizer.PostTranslate(""), text);
            foreach(byte b in ie._BitStringArray_messageIdentifier) {
               text2 = String.Format("{0}", b);
               formatData.BeginArrayItem(text2);
               formatData.EndArrayItem();
            }
            
            formatData.EndArray();
         }
            
         System.Text.StringBuilder stringBuilder3 = new System.Text.StringBuilder();
         if(ie._BitStringArray_serialNumber != null) {
            foreach(byte b in ie._BitStringArray_serialNumber) {
               stringBuilder3.Append(String.Format("{0}", b));
            }
         }
            
         string text3 = stringBuilder3.ToString();
         string empty = String.Empty;
         if(ie._BitStringArray_serialNumber != null) {
            formatData.BeginArray(Localizer.PostTranslate(""), text3);
            foreach(byte b in ie._BitStringArray_serialNumber) {
               empty = String.Format("{0}", b);
               formatData.BeginArrayItem(empty);
               formatData.EndArrayItem();
            }
            
            formatData.EndArray();
         }
            
         string text4 = String.Empty;
         if(ie.warningMessageSegmentType == 0) {
            text4 = Localizer.PostTranslate("");
         }
         else if(ie.warningMessageSegmentType == 1) {
            text4 = Localizer.PostTranslate("");
         }
         else {
            text4 = Localizer.PostTranslate("");
         }
            
         formatData.AddField(Localizer.PostTranslate(""), text4);
         formatData.AddField(Localizer.PostTranslate(""), ie.warningMessageSegmentNumber);
         formatData.BeginIE(Localizer.PostTranslate(""), IeAsn1PerDynamicOctetString.GetValueText(ie.warningMessageSegment));
         IeAsn1PerDynamicOctetString.FormatIE(ie.warningMessageSegment, formatData, context);
         formatData.EndIE();
         System.Text.StringBuilder stringBuilder2 = new System.Text.StringBuilder();
         if(ie.Optional_OctetStringArray_dataCodingScheme != null) {
            foreach(byte b in ie.Optional_OctetStringArray_dataCodingScheme) {
               stringBuilder2.Append(String.Format("{0}", b));
            }
            
         }
            
         string text5 = stringBuilder2.ToString();
         string empty2 = String.Empty;
         if(ie.Optional_OctetStringArray_dataCodingScheme != null) {
            formatData.BeginArray(Localizer.PostTranslate(""), text5);
            foreach(byte b in ie.Optional_OctetStringArray_dataCodingScheme) {
               empty2 = String.Format(Localizer.PostTranslate(""), b);
               formatData.BeginArrayItem(empty2);
               formatData.EndArrayItem();
            }
            
            formatData.EndArray();
         }
            
         if(ie.OptionalExtension == null) {
            return;
         }
            
         if(ie.OptionalExtension.OptionallateNonCriticalExtension != null) {
            formatData.BeginIE(Localizer.PostTranslate(""), IeAsn1PerDynamicOctetString.GetValueText(ie.OptionalExtension.OptionallateNonCriticalExtension.lateNonCriticalExtension));
            IeAsn1PerDynamicOctetString.FormatIE(ie.OptionalExtension.OptionallateNonCriticalExtension.lateNonCriticalExtension, formatData, context);
            formatData.EndIE();
         }
            
         IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);
      }
      
      /// <summary>Gets the short textual representation of an IE.</summary>
      /// <param name="ie">The IE to get a textual representation for.</param>
      /// <returns>The short textual representation of the IE.</returns>
      public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeSystemInformationBlockType11 ie)
      {
         return String.Empty;
      }
      
      /// <summary>Gets the name of the IE.</summary>
      /// <param name="ie">The IE to get a textual representation for.</param>
      /// <returns>The name of the IE.</returns>
      public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeSystemInformationBlockType11 ie)
      {
         return Localizer.PostTranslate("");
      }
      
   
   }
   
}
