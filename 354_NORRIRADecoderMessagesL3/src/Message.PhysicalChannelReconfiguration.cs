namespace NORRIRA.Decoder.Messages.L3 {
   using System;
   using System.Text;

   using NORRIRA.Decoder.Framework;
   using NORRIRA.DataModel;

   using NORRIRA.Decoder.Messages.SharedUtility;



   [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
   [Serializable]
   public class IeServing_HSDSCH_CellInformation_r11 {

      public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
      public IeDeltaACK_r11 OptionaldeltaACK { get; internal set; }
      public IeDeltaNACK_r11 OptionaldeltaNACK { get; internal set; }
      public IeHARQ_Preamble_Mode harq_Preamble_Mode { get; internal set; }
      public IePrimaryCPICH_Info OptionalprimaryCPICH_Info { get; internal set; }
      public IeDL_HSPDSCH_Information_r11 Optionaldl_hspdsch_Information { get; internal set; }
      public IeHARQ_Info_r11 OptionalharqInfo { get; internal set; }
      public IeDummyIE Optionalmac_hsResetIndicator { get; internal set; }
      public IeDummyIE Optionalmac_hsResetIndicator_assisting { get; internal set; }

      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)  {
         var bitmapOfOptionalFlagsElement = new IeAsn1OptionalBitmap();
         bitmapOfOptionalFlagsElement.Decode(frame, cursor, context, 7);
         this.BitmapOfOptionalFlags = bitmapOfOptionalFlagsElement;

         if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
            var deltaACKElement = new IeDeltaACK_r11();
            deltaACKElement.Decode(frame, cursor, context);
            this.OptionaldeltaACK = deltaACKElement;
         }

         if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1)) {
            var deltaNACKElement = new IeDeltaNACK_r11();
            deltaNACKElement.Decode(frame, cursor, context);
            this.OptionaldeltaNACK = deltaNACKElement;
         }

         var harq_Preamble_ModeElement = new IeHARQ_Preamble_Mode();
         harq_Preamble_ModeElement.Decode(frame, cursor, context);
         this.harq_Preamble_Mode = harq_Preamble_ModeElement;

         if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2)) {
            var primaryCPICH_InfoElement = new IePrimaryCPICH_Info();
            primaryCPICH_InfoElement.Decode(frame, cursor, context);
            this.OptionalprimaryCPICH_Info = primaryCPICH_InfoElement;
         }

         if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3)) {
            var dl_hspdsch_InformationElement = new IeDL_HSPDSCH_Information_r11();
            dl_hspdsch_InformationElement.Decode(frame, cursor, context);
            this.Optionaldl_hspdsch_Information = dl_hspdsch_InformationElement;
         }

         if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4)) {
            var harqInfoElement = new IeHARQ_Info_r11();
            harqInfoElement.Decode(frame, cursor, context);
            this.OptionalharqInfo = harqInfoElement;
         }

         if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5)) {
            var mac_hsResetIndicatorElement = new IeDummyIE();
            mac_hsResetIndicatorElement.Decode(frame, cursor, context);
            this.Optionalmac_hsResetIndicator = mac_hsResetIndicatorElement;
         }

         if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(6)) {
            var mac_hsResetIndicator_assistingElement = new IeDummyIE();
            mac_hsResetIndicator_assistingElement.Decode(frame, cursor, context);
            this.Optionalmac_hsResetIndicator_assisting = mac_hsResetIndicator_assistingElement;
         }
      }
   }


   [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
   [Serializable]
   public class IeLoggedMeasServingCellMeas_FDD {

      public IeCellIdentity cellIdentity { get; internal set; }
      public IeCPICH_RSCP cpich_RSCP { get; internal set; }
      public IeCPICH_Ec_N0 cpich_Ec_N0 { get; internal set; }

      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)  {
         var cellIdentityElement = new IeCellIdentity();
         cellIdentityElement.Decode(frame, cursor, context);
         this.cellIdentity = cellIdentityElement;

         var cpich_RSCPElement = new IeCPICH_RSCP();
         cpich_RSCPElement.Decode(frame, cursor, context);
         this.cpich_RSCP = cpich_RSCPElement;

         var cpich_Ec_N0Element = new IeCPICH_Ec_N0();
         cpich_Ec_N0Element.Decode(frame, cursor, context);
         this.cpich_Ec_N0 = cpich_Ec_N0Element;
      }
   }


   [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
   [Serializable]
   public class IeCD_SignatureCode {

      public byte CD_SignatureCode { get; internal set; }

      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)  {
         this.CD_SignatureCode = ((Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4));
      }
   }


   [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
   [Serializable]
   public class IeRB_InformationSetup_r11 {

      public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
      public IeRB_Identity rb_Identity { get; internal set; }
      public IePDCP_Info_r4 Optionalpdcp_Info { get; internal set; }
      public IeRLC_InfoChoice_r11 rlc_InfoChoice { get; internal set; }
      public IeRB_MappingInfo_r8 rb_MappingInfo { get; internal set; }

      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)  {
         var bitmapOfOptionalFlagsElement = new IeAsn1OptionalBitmap();
         bitmapOfOptionalFlagsElement.Decode(frame, cursor, context, 1);
         this.BitmapOfOptionalFlags = bitmapOfOptionalFlagsElement;

         var rb_IdentityElement = new IeRB_Identity();
         rb_IdentityElement.Decode(frame, cursor, context);
         this.rb_Identity = rb_IdentityElement;

         if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
            var pdcp_InfoElement = new IePDCP_Info_r4();
            pdcp_InfoElement.Decode(frame, cursor, context);
            this.Optionalpdcp_Info = pdcp_InfoElement;
         }

         var rlc_InfoChoiceElement = new IeRLC_InfoChoice_r11();
         rlc_InfoChoiceElement.Decode(frame, cursor, context);
         this.rlc_InfoChoice = rlc_InfoChoiceElement;

         var rb_MappingInfoElement = new IeRB_MappingInfo_r8();
         rb_MappingInfoElement.Decode(frame, cursor, context);
         this.rb_MappingInfo = rb_MappingInfoElement;
      }
   }

   [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
   [Serializable]
   public class IeCompressedModeMeasCapability_v920ext {

      public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
      public IeDummyIE OptionalinterBandMeasurements { get; internal set; }

      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)  {
         var bitmapOfOptionalFlagsElement = new IeAsn1OptionalBitmap();
         bitmapOfOptionalFlagsElement.Decode(frame, cursor, context, 1);
         this.BitmapOfOptionalFlags = bitmapOfOptionalFlagsElement;

         if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
            var interBandMeasurementsElement = new IeDummyIE();
            interBandMeasurementsElement.Decode(frame, cursor, context);
            this.OptionalinterBandMeasurements = interBandMeasurementsElement;
         }
      }
   }


   [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
   [Serializable]
   public class IeUE_Positioning_GANSS_AssistanceData_r10 {

      public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
      public IeUE_Positioning_GANSS_ReferenceTime_r10 Optionalue_positioning_GANSS_ReferenceTime { get; internal set; }
      public IeReferenceLocationGANSS OptionaluePositioningGanssReferencePosition { get; internal set; }
      public IeUE_Positioning_GANSS_IonosphericModel OptionaluePositioningGanssIonosphericModel { get; internal set; }
      public IeUE_Positioning_GANSS_AddIonoModel OptionaluePositioningGanssAddIonoModel { get; internal set; }
      public IeUE_Positioning_GANSS_EarthOrientPara OptionaluePositioningGanssEarthOrientationPara { get; internal set; }
      public IeGANSSGenericDataList_r10 OptionalganssGenericDataList { get; internal set; }

      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)  {
         var bitmapOfOptionalFlagsElement = new IeAsn1OptionalBitmap();
         bitmapOfOptionalFlagsElement.Decode(frame, cursor, context, 6);
         this.BitmapOfOptionalFlags = bitmapOfOptionalFlagsElement;

         if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
            var ue_positioning_GANSS_ReferenceTimeElement = new IeUE_Positioning_GANSS_ReferenceTime_r10();
            ue_positioning_GANSS_ReferenceTimeElement.Decode(frame, cursor, context);
            this.Optionalue_positioning_GANSS_ReferenceTime = ue_positioning_GANSS_ReferenceTimeElement;
         }

         if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1)) {
            var uePositioningGanssReferencePositionElement = new IeReferenceLocationGANSS();
            uePositioningGanssReferencePositionElement.Decode(frame, cursor, context);
            this.OptionaluePositioningGanssReferencePosition = uePositioningGanssReferencePositionElement;
         }

         if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2)) {
            var uePositioningGanssIonosphericModelElement = new IeUE_Positioning_GANSS_IonosphericModel();
            uePositioningGanssIonosphericModelElement.Decode(frame, cursor, context);
            this.OptionaluePositioningGanssIonosphericModel = uePositioningGanssIonosphericModelElement;
         }

         if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3)) {
            var uePositioningGanssAddIonoModelElement = new IeUE_Positioning_GANSS_AddIonoModel();
            uePositioningGanssAddIonoModelElement.Decode(frame, cursor, context);
            this.OptionaluePositioningGanssAddIonoModel = uePositioningGanssAddIonoModelElement;
         }

         if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4)) {
            var uePositioningGanssEarthOrientationParaElement = new IeUE_Positioning_GANSS_EarthOrientPara();
            uePositioningGanssEarthOrientationParaElement.Decode(frame, cursor, context);
            this.OptionaluePositioningGanssEarthOrientationPara = uePositioningGanssEarthOrientationParaElement;
         }

         if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5)) {
            var ganssGenericDataListElement = new IeGANSSGenericDataList_r10();
            ganssGenericDataListElement.Decode(frame, cursor, context);
            this.OptionalganssGenericDataList = ganssGenericDataListElement;
         }
      }
   }


   [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
   [Serializable]
   public class IeUE_Positioning_IPDL_Parameters_TDD_r4_ext {

      public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
      public IP_Spacing_TDD ip_Spacing { get; internal set; }
      public byte ip_slot { get; internal set; }
      public ushort ip_Start { get; internal set; }
      public byte? Optionalip_PCCPCG { get; internal set; }
      public IeBurstModeParameters burstModeParameters { get; internal set; }

      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)  {
         var bitmapOfOptionalFlagsElement = new IeAsn1OptionalBitmap();
         bitmapOfOptionalFlagsElement.Decode(frame, cursor, context, 1);
         this.BitmapOfOptionalFlags = bitmapOfOptionalFlagsElement;

         this.ip_Spacing = ((IP_Spacing_TDD)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3));
         this.ip_slot = ((Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4));
         this.ip_Start = ((UInt16)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 12));
         if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
            this.Optionalip_PCCPCG = ((Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
         }
         var burstModeParametersElement = new IeBurstModeParameters();
         burstModeParametersElement.Decode(frame, cursor, context);
         this.burstModeParameters = burstModeParametersElement;
      }
   }


   [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
   [Serializable]
   public class IeMultiflowCapability {

      public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
      public MultiflowMIMOCapability? OptionalmimoInDifferentBands { get; internal set; }
      public IeDummyIE OptionallongerHARQProcessing { get; internal set; }

      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)  {
         var bitmapOfOptionalFlagsElement = new IeAsn1OptionalBitmap();
         bitmapOfOptionalFlagsElement.Decode(frame, cursor, context, 2);
         this.BitmapOfOptionalFlags = bitmapOfOptionalFlagsElement;

         if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
            this.OptionalmimoInDifferentBands = ((MultiflowMIMOCapability)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
         }
         if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1)) {
            var longerHARQProcessingElement = new IeDummyIE();
            longerHARQProcessingElement.Decode(frame, cursor, context);
            this.OptionallongerHARQProcessing = longerHARQProcessingElement;
         }
      }
   }


   [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
   [Serializable]
   public class IeDL_AddReconfTransChInformation_TDD128_v9c0ext {

      public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
      public IeHSDSCH_Info_TDD128_v9c0ext Optionalhsdsch { get; internal set; }

      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)  {
         var bitmapOfOptionalFlagsElement = new IeAsn1OptionalBitmap();
         bitmapOfOptionalFlagsElement.Decode(frame, cursor, context, 1);
         this.BitmapOfOptionalFlags = bitmapOfOptionalFlagsElement;

         if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
            var hsdschElement = new IeHSDSCH_Info_TDD128_v9c0ext();
            hsdschElement.Decode(frame, cursor, context);
            this.Optionalhsdsch = hsdschElement;
         }
      }
   }


   [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
   [Serializable]
   public class IeInterFreqReportCriteria_r9 {

      public byte _choice_2 { get; internal set; }
      public IeIntraFreqReportingCriteria_r9 OptionalintraFreqReportingCriteria { get; internal set; }
      public IeInterFreqReportingCriteria_r6 OptionalinterFreqReportingCriteria { get; internal set; }
      public IePeriodicalWithReportingCellStatus OptionalperiodicalReportingCriteria { get; internal set; }
      public IeReportingCellStatusOpt OptionalnoReporting { get; internal set; }

      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)  {
         this._choice_2 = ((Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2));
         switch (this._choice_2) {
         case 0: 
            var intraFreqReportingCriteriaElement = new IeIntraFreqReportingCriteria_r9();
            intraFreqReportingCriteriaElement.Decode(frame, cursor, context);
            this.OptionalintraFreqReportingCriteria = intraFreqReportingCriteriaElement;
            break;
         case 1: 
            var interFreqReportingCriteriaElement = new IeInterFreqReportingCriteria_r6();
            interFreqReportingCriteriaElement.Decode(frame, cursor, context);
            this.OptionalinterFreqReportingCriteria = interFreqReportingCriteriaElement;
            break;
         case 2: 
            var periodicalReportingCriteriaElement = new IePeriodicalWithReportingCellStatus();
            periodicalReportingCriteriaElement.Decode(frame, cursor, context);
            this.OptionalperiodicalReportingCriteria = periodicalReportingCriteriaElement;
            break;
         case 3: 
            var noReportingElement = new IeReportingCellStatusOpt();
            noReportingElement.Decode(frame, cursor, context);
            this.OptionalnoReporting = noReportingElement;
            break;
         }
      }
   }


   [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
   [Serializable]
   public class IeSupportedTordaRiobination {

      public byte tordaRiobination12 { get; internal set; }
      public byte tordaRiobination21 { get; internal set; }
      public byte tordaRiobination13 { get; internal set; }
      public byte tordaRiobination31 { get; internal set; }
      public byte tordaRiobination22 { get; internal set; }

      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)  {
         this.tordaRiobination12 = ((Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
         this.tordaRiobination21 = ((Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
         this.tordaRiobination13 = ((Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
         this.tordaRiobination31 = ((Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
         this.tordaRiobination22 = ((Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
      }
   }


   [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
   [Serializable]
   public class IeInterFreqReportCriteria_r7 {

      public byte _choice_2 { get; internal set; }
      public IeIntraFreqReportingCriteria_r7 OptionalintraFreqReportingCriteria { get; internal set; }
      public IeInterFreqReportingCriteria_r6 OptionalinterFreqReportingCriteria { get; internal set; }
      public IePeriodicalWithReportingCellStatus OptionalperiodicalReportingCriteria { get; internal set; }
      public IeReportingCellStatusOpt OptionalnoReporting { get; internal set; }

      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)  {
         this._choice_2 = ((Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2));
         switch (this._choice_2) {
         case 0: 
            var intraFreqReportingCriteriaElement = new IeIntraFreqReportingCriteria_r7();
            intraFreqReportingCriteriaElement.Decode(frame, cursor, context);
            this.OptionalintraFreqReportingCriteria = intraFreqReportingCriteriaElement;
            break;
         case 1: 
            var interFreqReportingCriteriaElement = new IeInterFreqReportingCriteria_r6();
            interFreqReportingCriteriaElement.Decode(frame, cursor, context);
            this.OptionalinterFreqReportingCriteria = interFreqReportingCriteriaElement;
            break;
         case 2: 
            var periodicalReportingCriteriaElement = new IePeriodicalWithReportingCellStatus();
            periodicalReportingCriteriaElement.Decode(frame, cursor, context);
            this.OptionalperiodicalReportingCriteria = periodicalReportingCriteriaElement;
            break;
         case 3: 
            var noReportingElement = new IeReportingCellStatusOpt();
            noReportingElement.Decode(frame, cursor, context);
            this.OptionalnoReporting = noReportingElement;
            break;
         }
      }
   }


   [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
   [Serializable]
   public class IeInterFreqReportCriteria_r6 {

      public byte _choice_2 { get; internal set; }
      public IeIntraFreqReportingCriteria_r6 OptionalintraFreqReportingCriteria { get; internal set; }
      public IeInterFreqReportingCriteria_r6 OptionalinterFreqReportingCriteria { get; internal set; }
      public IePeriodicalWithReportingCellStatus OptionalperiodicalReportingCriteria { get; internal set; }
      public IeReportingCellStatusOpt OptionalnoReporting { get; internal set; }

      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)  {
         this._choice_2 = ((Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2));
         switch (this._choice_2) {
         case 0: 
            var intraFreqReportingCriteriaElement = new IeIntraFreqReportingCriteria_r6();
            intraFreqReportingCriteriaElement.Decode(frame, cursor, context);
            this.OptionalintraFreqReportingCriteria = intraFreqReportingCriteriaElement;
            break;
         case 1: 
            var interFreqReportingCriteriaElement = new IeInterFreqReportingCriteria_r6();
            interFreqReportingCriteriaElement.Decode(frame, cursor, context);
            this.OptionalinterFreqReportingCriteria = interFreqReportingCriteriaElement;
            break;
         case 2: 
            var periodicalReportingCriteriaElement = new IePeriodicalWithReportingCellStatus();
            periodicalReportingCriteriaElement.Decode(frame, cursor, context);
            this.OptionalperiodicalReportingCriteria = periodicalReportingCriteriaElement;
            break;
         case 3: 
            var noReportingElement = new IeReportingCellStatusOpt();
            noReportingElement.Decode(frame, cursor, context);
            this.OptionalnoReporting = noReportingElement;
            break;
         }
      }
   }


   [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
   [Serializable]
   public class IeInterFreqReportCriteria_r4 {

      public byte _choice_2 { get; internal set; }
      public IeIntraFreqReportingCriteria_r4 OptionalintraFreqReportingCriteria { get; internal set; }
      public IeInterFreqReportingCriteria OptionalinterFreqReportingCriteria { get; internal set; }
      public IePeriodicalWithReportingCellStatus OptionalperiodicalReportingCriteria { get; internal set; }
      public IeReportingCellStatusOpt OptionalnoReporting { get; internal set; }

      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)  {
         this._choice_2 = ((Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2));
         switch (this._choice_2) {
         case 0: 
            var intraFreqReportingCriteriaElement = new IeIntraFreqReportingCriteria_r4();
            intraFreqReportingCriteriaElement.Decode(frame, cursor, context);
            this.OptionalintraFreqReportingCriteria = intraFreqReportingCriteriaElement;
            break;
         case 1: 
            var interFreqReportingCriteriaElement = new IeInterFreqReportingCriteria();
            interFreqReportingCriteriaElement.Decode(frame, cursor, context);
            this.OptionalinterFreqReportingCriteria = interFreqReportingCriteriaElement;
            break;
         case 2: 
            var periodicalReportingCriteriaElement = new IePeriodicalWithReportingCellStatus();
            periodicalReportingCriteriaElement.Decode(frame, cursor, context);
            this.OptionalperiodicalReportingCriteria = periodicalReportingCriteriaElement;
            break;
         case 3: 
            var noReportingElement = new IeReportingCellStatusOpt();
            noReportingElement.Decode(frame, cursor, context);
            this.OptionalnoReporting = noReportingElement;
            break;
         }
      }
   }


   [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
   [Serializable]
   public class IeDL_InformationPerRL_PostFDD {

      public IePrimaryCPICH_Info primaryCPICH_Info { get; internal set; }
      public IeDL_DPCH_InfoPerRL_PostFDD dl_DPCH_InfoPerRL { get; internal set; }

      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)  {
         var primaryCPICH_InfoElement = new IePrimaryCPICH_Info();
         primaryCPICH_InfoElement.Decode(frame, cursor, context);
         this.primaryCPICH_Info = primaryCPICH_InfoElement;

         var dl_DPCH_InfoPerRLElement = new IeDL_DPCH_InfoPerRL_PostFDD();
         dl_DPCH_InfoPerRLElement.Decode(frame, cursor, context);
         this.dl_DPCH_InfoPerRL = dl_DPCH_InfoPerRLElement;
      }
   }

}
