#region Namespace NORRIRA.Decoder.Messages.L3

namespace NORRIRA.Decoder.Messages.L3
{
  using System.CodeDom.Compiler;

  using CommonListGroup1 = NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap;
  using System;
  using System.Text;
  using NORRIRA.DataModel;
  using NORRIRA.Decoder.Framework;
  #region Class IeActiveSetUpdate_r6_IEs

  /// <summary>
  /// 10.3.3.2 Active set update (UTRAN to UE)
  /// </summary>
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  [Serializable()]
  public class IeActiveSetUpdate_r6_IEs
  {
    #region Members
      #endregion
    #region Properties
    /// <summary>
    /// Gets or Sets BitmapOfOptionalFlags
    /// </summary>

    public CommonListGroup1 BitmapOfOptionalFlags
    { get; internal set; }
    /// <summary>
    /// Gets or Sets OptionalactivationTime
    /// </summary>

    public IeActivationTime OptionalactivationTime
    { get; internal set; }
    /// <summary>
    /// Gets or Sets OptionalnewU_RNTI
    /// </summary>

    public IeU_RNTI OptionalnewU_RNTI
    { get; internal set; }
    /// <summary>
    /// Gets or Sets OptionalnewH_RNTI
    /// </summary>

    public IeH_RNTI OptionalnewH_RNTI
    { get; internal set; }
    /// <summary>
    /// Gets or Sets OptionalnewPrimary_E_RNTI
    /// </summary>

    public IeE_RNTI OptionalnewPrimary_E_RNTI
    { get; internal set; }
    /// <summary>
    /// Gets or Sets OptionalnewSecondary_E_RNTI
    /// </summary>

    public IeE_RNTI OptionalnewSecondary_E_RNTI
    { get; internal set; }
    /// <summary>
    /// Gets or Sets Optionalcn_InformationInfo
    /// </summary>

    public IeCN_InformationInfo_r6 Optionalcn_InformationInfo
    { get; internal set; }
    /// <summary>
    /// Gets or Sets OptionalmaxAllowedUL_TX_Power
    /// </summary>

    public IeMaxAllowedUL_TX_Power OptionalmaxAllowedUL_TX_Power
    { get; internal set; }
    /// <summary>
    /// Gets or Sets Optionalrl_AdditionInformationList
    /// </summary>

    public IeRL_AdditionInformationList_r6 Optionalrl_AdditionInformationList
    { get; internal set; }
    /// <summary>
    /// Gets or Sets Optionalrl_RemovalInformationList
    /// </summary>

    public IeRL_RemovalInformationList Optionalrl_RemovalInformationList
    { get; internal set; }
    /// <summary>
    /// Gets or Sets Optionaltx_DiversityMode
    /// </summary>

    public System.Nullable<TX_DiversityMode> Optionaltx_DiversityMode
    { get; internal set; }
    /// <summary>
    /// Gets or Sets Optionaldpc_Mode
    /// </summary>

    public System.Nullable<DPC_Mode> Optionaldpc_Mode
    { get; internal set; }
    /// <summary>
    /// Gets or Sets Optionalserving_HSDSCH_CellInformation
    /// </summary>

    public IeServing_HSDSCH_CellInformation Optionalserving_HSDSCH_CellInformation
    { get; internal set; }
    /// <summary>
    /// Gets or Sets Optionale_dch_ReconfigurationInfo
    /// </summary>

    public IeE_DCH_ReconfigurationInfo Optionale_dch_ReconfigurationInfo
    { get; internal set; }
    #endregion

    #region Constructors
    /// <summary>
    /// Initializes a new instance of the <see cref="IeActiveSetUpdate_r6_IEs"/> class.
    /// </summary>
    public IeActiveSetUpdate_r6_IEs()
    {
      
    }
    #endregion

    #region Methods
    /// <summary>
      /// Decodes the IeActiveSetUpdate_r6_IEs from the specified data frame.
      /// </summary>
      /// <param name="frame">The data frame.</param>
      /// <param name="cursor">The data cursor.</param>
      /// <param name="context">The decoder context.</param>
      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
      {
        // Field is included in the message
            BitmapOfOptionalFlags = new CommonListGroup1();
            BitmapOfOptionalFlags.Decode(frame, cursor, context, 13);
        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
        {
          OptionalactivationTime = new IeActivationTime();
          OptionalactivationTime.Decode(frame, cursor, context);
        }
        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
        {
          OptionalnewU_RNTI = new IeU_RNTI();
          OptionalnewU_RNTI.Decode(frame, cursor, context);
        }
        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
        {
          OptionalnewH_RNTI = new IeH_RNTI();
          OptionalnewH_RNTI.Decode(frame, cursor, context);
        }
        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
        {
          OptionalnewPrimary_E_RNTI = new IeE_RNTI();
          OptionalnewPrimary_E_RNTI.Decode(frame, cursor, context);
        }
        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
        {
          OptionalnewSecondary_E_RNTI = new IeE_RNTI();
          OptionalnewSecondary_E_RNTI.Decode(frame, cursor, context);
        }
        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5))
        {
          Optionalcn_InformationInfo = new IeCN_InformationInfo_r6();
          Optionalcn_InformationInfo.Decode(frame, cursor, context);
        }
        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(6))
        {
          OptionalmaxAllowedUL_TX_Power = new IeMaxAllowedUL_TX_Power();
          OptionalmaxAllowedUL_TX_Power.Decode(frame, cursor, context);
        }
        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(7))
        {
          Optionalrl_AdditionInformationList = new IeRL_AdditionInformationList_r6();
          Optionalrl_AdditionInformationList.Decode(frame, cursor, context);
        }
        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(8))
        {
          Optionalrl_RemovalInformationList = new IeRL_RemovalInformationList();
          Optionalrl_RemovalInformationList.Decode(frame, cursor, context);
        }
        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(9))
        {
          Optionaltx_DiversityMode = (TX_DiversityMode)frame.Data.ToUInt32BigEndian(cursor, 2);
        }
        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(10))
        {
          Optionaldpc_Mode = (DPC_Mode)frame.Data.ToUInt32BigEndian(cursor, 1);
        }
        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(11))
        {
          Optionalserving_HSDSCH_CellInformation = new IeServing_HSDSCH_CellInformation();
          Optionalserving_HSDSCH_CellInformation.Decode(frame, cursor, context);
        }
        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(12))
        {
          Optionale_dch_ReconfigurationInfo = new IeE_DCH_ReconfigurationInfo();
          Optionale_dch_ReconfigurationInfo.Decode(frame, cursor, context);
        }

      }
    #endregion

  }

  #endregion

  #region Class IePhysicalSharedChannelAllocation_r3_IEs

  /// <summary>
  /// 10.3.6.65 Physical shared channel allocation
  /// </summary>
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  [Serializable()]
  public class IePhysicalSharedChannelAllocation_r3_IEs
  {
    #region Members
      #endregion
    #region Properties
    /// <summary>
    /// Gets or Sets BitmapOfOptionalFlags
    /// </summary>

    public CommonListGroup1 BitmapOfOptionalFlags
    { get; internal set; }
    /// <summary>
    /// Gets or Sets Optionaldsch_RNTI
    /// </summary>

    public IeDSCH_RNTI Optionaldsch_RNTI
    { get; internal set; }
    /// <summary>
    /// Gets or Sets rrc_TransactionIdentifier
    /// </summary>

    public IeRRC_TransactionIdentifier rrc_TransactionIdentifier
    { get; internal set; }
    /// <summary>
    /// Gets or Sets Optionalul_TimingAdvance
    /// </summary>

    public IeUL_TimingAdvanceControl Optionalul_TimingAdvance
    { get; internal set; }
    /// <summary>
    /// Gets or Sets Optionalpusch_CapacityAllocationInfo
    /// </summary>

    public IePUSCH_CapacityAllocationInfo Optionalpusch_CapacityAllocationInfo
    { get; internal set; }
    /// <summary>
    /// Gets or Sets Optionalpdsch_CapacityAllocationInfo
    /// </summary>

    public IePDSCH_CapacityAllocationInfo Optionalpdsch_CapacityAllocationInfo
    { get; internal set; }
    
      /// <summary>
    /// Gets or Sets OptionalconfirmRequest
    /// </summary>

    public TagconfirmRequest OptionalconfirmRequest
    { get; internal set; }
    /// <summary>
    /// Gets or Sets OptionaltrafficVolumeReportRequest
    /// </summary>

    public System.Nullable<byte> OptionaltrafficVolumeReportRequest
    { get; internal set; }
    /// <summary>
    /// Gets or Sets OptionaliscpTimeslotList
    /// </summary>

    public IeTimeslotList OptionaliscpTimeslotList
    { get; internal set; }

    /// <summary>
    /// Gets or Sets requestPCCPCHRSCP
    /// </summary>

    public byte requestPCCPCHRSCP
    { get; internal set; }
    #endregion

    #region Constructors
    /// <summary>
    /// Initializes a new instance of the <see cref="IePhysicalSharedChannelAllocation_r3_IEs"/> class.
    /// </summary>
    public IePhysicalSharedChannelAllocation_r3_IEs()
    {
      
    }
    #endregion

    #region Methods
    /// <summary>
      /// Decodes the IePhysicalSharedChannelAllocation_r3_IEs from the specified data frame.
      /// </summary>
      /// <param name="frame">The data frame.</param>
      /// <param name="cursor">The data cursor.</param>
      /// <param name="context">The decoder context.</param>
      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
      {
        // Field is included in the message
            BitmapOfOptionalFlags = new CommonListGroup1();
            BitmapOfOptionalFlags.Decode(frame, cursor, context, 7);
        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
        {
          Optionaldsch_RNTI = new IeDSCH_RNTI();
          Optionaldsch_RNTI.Decode(frame, cursor, context);
        }
          rrc_TransactionIdentifier = new IeRRC_TransactionIdentifier();
          rrc_TransactionIdentifier.Decode(frame, cursor, context);

        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
        {
          Optionalul_TimingAdvance = new IeUL_TimingAdvanceControl();
          Optionalul_TimingAdvance.Decode(frame, cursor, context);
        }
        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
        {
          Optionalpusch_CapacityAllocationInfo = new IePUSCH_CapacityAllocationInfo();
          Optionalpusch_CapacityAllocationInfo.Decode(frame, cursor, context);
        }
        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
        {
          Optionalpdsch_CapacityAllocationInfo = new IePDSCH_CapacityAllocationInfo();
          Optionalpdsch_CapacityAllocationInfo.Decode(frame, cursor, context);
        }
        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
        {
          OptionalconfirmRequest = new TagconfirmRequest();
          OptionalconfirmRequest.Decode(frame, cursor, context);
        }
        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5))
        {
          OptionaltrafficVolumeReportRequest = frame.Data.ToByteBigEndian(cursor);
        }
        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(6))
        {
          OptionaliscpTimeslotList = new IeTimeslotList();
          OptionaliscpTimeslotList.Decode(frame, cursor, context);
        }
          requestPCCPCHRSCP = (byte)frame.Data.ToUInt32BigEndian(cursor, 1);
      }
    #endregion
      #region Class TagconfirmRequest

      [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
      [Serializable()]
      public class TagconfirmRequest
      {
        #region Members
    #endregion
        #region Properties
        /// <summary>
        /// Gets or Sets confirmRequest
        /// </summary>

        public byte confirmRequest
        { get; internal set; }
        #endregion

        #region Methods
        /// <summary>
          /// Decodes the TagconfirmRequest from the specified data frame.
          /// </summary>
          /// <param name="frame">The data frame.</param>
          /// <param name="cursor">The data cursor.</param>
          /// <param name="context">The decoder context.</param>
          public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
          {
          confirmRequest = (byte)frame.Data.ToUInt32BigEndian(cursor, 1);
          }
        #endregion

      }
      #endregion

  }

  #endregion

  #region Class IeRRCConnectionSetup_r9_IEs

  /// <summary>
  /// 10.2.42 RRC CONNECTION SETUP
  /// </summary>
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  [Serializable()]
  public class IeRRCConnectionSetup_r9_IEs
  {
    #region Members
      #endregion
    #region Properties
    /// <summary>
    /// Gets or Sets BitmapOfOptionalFlags
    /// </summary>

    public CommonListGroup1 BitmapOfOptionalFlags
    { get; internal set; }
    /// <summary>
    /// Gets or Sets OptionalactivationTime
    /// </summary>

    public IeActivationTime OptionalactivationTime
    { get; internal set; }
    /// <summary>
    /// Gets or Sets new_U_RNTI
    /// </summary>

    public IeU_RNTI new_U_RNTI
    { get; internal set; }
    /// <summary>
    /// Gets or Sets Optionalnew_c_RNTI
    /// </summary>

    public IeC_RNTI Optionalnew_c_RNTI
    { get; internal set; }
    /// <summary>
    /// Gets or Sets Optionalnew_H_RNTI
    /// </summary>

    public IeH_RNTI Optionalnew_H_RNTI
    { get; internal set; }
    /// <summary>
    /// Gets or Sets OptionalnewPrimary_E_RNTI
    /// </summary>

    public IeE_RNTI OptionalnewPrimary_E_RNTI
    { get; internal set; }
    /// <summary>
    /// Gets or Sets OptionalnewSecondary_E_RNTI
    /// </summary>

    public IeE_RNTI OptionalnewSecondary_E_RNTI
    { get; internal set; }
    /// <summary>
    /// Gets or Sets rrc_StateIndicator
    /// </summary>

    public RRC_StateIndicator rrc_StateIndicator
    { get; internal set; }
    /// <summary>
    /// Gets or Sets utran_DRX_CycleLengthCoeff
    /// </summary>

    public IeUTRAN_DRX_CycleLengthCoefficient_r7 utran_DRX_CycleLengthCoeff
    { get; internal set; }
    /// <summary>
    /// Gets or Sets OptionalcapabilityUpdateRequirement
    /// </summary>

    public IeCapabilityUpdateRequirement_r8 OptionalcapabilityUpdateRequirement
    { get; internal set; }
    /// <summary>
    /// Gets or Sets supportForChangeOfUE_Capability
    /// </summary>

    public byte supportForChangeOfUE_Capability
    { get; internal set; }
    /// <summary>
    /// Gets or Sets OptionaldefaultConfigForCellFACH
    /// </summary>

    public IeDefaultConfigForCellFACH OptionaldefaultConfigForCellFACH
    { get; internal set; }
  /// <summary>
    /// Gets or Sets ChoiceL1
    /// </summary>
    public byte _choice_2
    { get; internal set; }
    /// <summary>
    /// Gets or Sets Optionalcomplete
    /// </summary>

    public Tagcomplete Optionalcomplete
    { get; internal set; }
    /// <summary>
    /// Gets or Sets Optionalpreconfiguration
    /// </summary>

    public Tagpreconfiguration Optionalpreconfiguration
    { get; internal set; }
    /// <summary>
    /// Gets or Sets OptionalfrequencyInfo
    /// </summary>

    public IeFrequencyInfo OptionalfrequencyInfo
    { get; internal set; }
    /// <summary>
    /// Gets or Sets Optionalmulti_frequencyInfo
    /// </summary>

    public IeMulti_frequencyInfo_LCR_r7 Optionalmulti_frequencyInfo
    { get; internal set; }
    /// <summary>
    /// Gets or Sets Optionaldtx_drx_TimingInfo
    /// </summary>

    public IeDTX_DRX_TimingInfo_r7 Optionaldtx_drx_TimingInfo
    { get; internal set; }
    /// <summary>
    /// Gets or Sets Optionaldtx_drx_Info
    /// </summary>

    public IeDTX_DRX_Info_r7 Optionaldtx_drx_Info
    { get; internal set; }
    /// <summary>
    /// Gets or Sets Optionalhs_scch_LessInfo
    /// </summary>

    public IeHS_SCCH_LessInfo_r7 Optionalhs_scch_LessInfo
    { get; internal set; }
    /// <summary>
    /// Gets or Sets OptionalmaxAllowedUL_TX_Power
    /// </summary>

    public IeMaxAllowedUL_TX_Power OptionalmaxAllowedUL_TX_Power
    { get; internal set; }
    /// <summary>
    /// Gets or Sets Optionalul_DPCH_Info
    /// </summary>

    public IeUL_DPCH_Info_r7 Optionalul_DPCH_Info
    { get; internal set; }
    /// <summary>
    /// Gets or Sets Optionalul_EDCH_Information
    /// </summary>

    public IeUL_EDCH_Information_r9 Optionalul_EDCH_Information
    { get; internal set; }
    /// <summary>
    /// Gets or Sets Optionaldl_HSPDSCH_Information
    /// </summary>

    public IeDL_HSPDSCH_Information_r9 Optionaldl_HSPDSCH_Information
    { get; internal set; }
    /// <summary>
    /// Gets or Sets Optionaldl_CommonInformation
    /// </summary>

    public IeDL_CommonInformation_r8 Optionaldl_CommonInformation
    { get; internal set; }
    /// <summary>
    /// Gets or Sets Optionaldl_InformationPerRL_List
    /// </summary>

    public IeDL_InformationPerRL_List_r8 Optionaldl_InformationPerRL_List
    { get; internal set; }
    /// <summary>
    /// Gets or Sets Optionaldl_SecondaryCellInfoFDD
    /// </summary>

    public IeDL_SecondaryCellInfoFDD_r9 Optionaldl_SecondaryCellInfoFDD
    { get; internal set; }
    /// <summary>
    /// Gets or Sets Optionalsps_Information_TDD128
    /// </summary>

    public IeSPS_Information_TDD128_r8 Optionalsps_Information_TDD128
    { get; internal set; }
    #endregion

    #region Constructors
    /// <summary>
    /// Initializes a new instance of the <see cref="IeRRCConnectionSetup_r9_IEs"/> class.
    /// </summary>
    public IeRRCConnectionSetup_r9_IEs()
    {
      
    }
    #endregion

    #region Methods
    /// <summary>
      /// Decodes the IeRRCConnectionSetup_r9_IEs from the specified data frame.
      /// </summary>
      /// <param name="frame">The data frame.</param>
      /// <param name="cursor">The data cursor.</param>
      /// <param name="context">The decoder context.</param>
      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
      {
        // Field is included in the message
            BitmapOfOptionalFlags = new CommonListGroup1();
            BitmapOfOptionalFlags.Decode(frame, cursor, context, 20);
        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
        {
          OptionalactivationTime = new IeActivationTime();
          OptionalactivationTime.Decode(frame, cursor, context);
        }
          new_U_RNTI = new IeU_RNTI();
          new_U_RNTI.Decode(frame, cursor, context);

        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
        {
          Optionalnew_c_RNTI = new IeC_RNTI();
          Optionalnew_c_RNTI.Decode(frame, cursor, context);
        }
        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
        {
          Optionalnew_H_RNTI = new IeH_RNTI();
          Optionalnew_H_RNTI.Decode(frame, cursor, context);
        }
        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
        {
          OptionalnewPrimary_E_RNTI = new IeE_RNTI();
          OptionalnewPrimary_E_RNTI.Decode(frame, cursor, context);
        }
        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
        {
          OptionalnewSecondary_E_RNTI = new IeE_RNTI();
          OptionalnewSecondary_E_RNTI.Decode(frame, cursor, context);
        }
          rrc_StateIndicator = (RRC_StateIndicator)frame.Data.ToUInt32BigEndian(cursor, 2);
          utran_DRX_CycleLengthCoeff = new IeUTRAN_DRX_CycleLengthCoefficient_r7();
          utran_DRX_CycleLengthCoeff.Decode(frame, cursor, context);

        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5))
        {
          OptionalcapabilityUpdateRequirement = new IeCapabilityUpdateRequirement_r8();
          OptionalcapabilityUpdateRequirement.Decode(frame, cursor, context);
        }
          supportForChangeOfUE_Capability = (byte)frame.Data.ToUInt32BigEndian(cursor, 1);
        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(6))
        {
          OptionaldefaultConfigForCellFACH = new IeDefaultConfigForCellFACH();
          OptionaldefaultConfigForCellFACH.Decode(frame, cursor, context);
        }
          _choice_2 = (byte)frame.Data.ToUInt32BigEndian(cursor, 1);
            switch (_choice_2)
            {
            case 0:
                Optionalcomplete = new Tagcomplete();
                Optionalcomplete.Decode(frame, cursor, context);
                break;
            case 1:
                Optionalpreconfiguration = new Tagpreconfiguration();
                Optionalpreconfiguration.Decode(frame, cursor, context);
                break;
                }


        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(7))
        {
          OptionalfrequencyInfo = new IeFrequencyInfo();
          OptionalfrequencyInfo.Decode(frame, cursor, context);
        }
        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(8))
        {
          Optionalmulti_frequencyInfo = new IeMulti_frequencyInfo_LCR_r7();
          Optionalmulti_frequencyInfo.Decode(frame, cursor, context);
        }
        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(9))
        {
          Optionaldtx_drx_TimingInfo = new IeDTX_DRX_TimingInfo_r7();
          Optionaldtx_drx_TimingInfo.Decode(frame, cursor, context);
        }
        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(10))
        {
          Optionaldtx_drx_Info = new IeDTX_DRX_Info_r7();
          Optionaldtx_drx_Info.Decode(frame, cursor, context);
        }
        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(11))
        {
          Optionalhs_scch_LessInfo = new IeHS_SCCH_LessInfo_r7();
          Optionalhs_scch_LessInfo.Decode(frame, cursor, context);
        }
        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(12))
        {
          OptionalmaxAllowedUL_TX_Power = new IeMaxAllowedUL_TX_Power();
          OptionalmaxAllowedUL_TX_Power.Decode(frame, cursor, context);
        }
        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(13))
        {
          Optionalul_DPCH_Info = new IeUL_DPCH_Info_r7();
          Optionalul_DPCH_Info.Decode(frame, cursor, context);
        }
        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(14))
        {
          Optionalul_EDCH_Information = new IeUL_EDCH_Information_r9();
          Optionalul_EDCH_Information.Decode(frame, cursor, context);
        }
        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(15))
        {
          Optionaldl_HSPDSCH_Information = new IeDL_HSPDSCH_Information_r9();
          Optionaldl_HSPDSCH_Information.Decode(frame, cursor, context);
        }
        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(16))
        {
          Optionaldl_CommonInformation = new IeDL_CommonInformation_r8();
          Optionaldl_CommonInformation.Decode(frame, cursor, context);
        }
        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(17))
        {
          Optionaldl_InformationPerRL_List = new IeDL_InformationPerRL_List_r8();
          Optionaldl_InformationPerRL_List.Decode(frame, cursor, context);
        }
        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(18))
        {
          Optionaldl_SecondaryCellInfoFDD = new IeDL_SecondaryCellInfoFDD_r9();
          Optionaldl_SecondaryCellInfoFDD.Decode(frame, cursor, context);
        }
        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(19))
        {
          Optionalsps_Information_TDD128 = new IeSPS_Information_TDD128_r8();
          Optionalsps_Information_TDD128.Decode(frame, cursor, context);
        }
      }
    #endregion
      #region Class Tagcomplete

      [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
      [Serializable()]
      public class Tagcomplete
      {
        #region Members
    #endregion
        #region Properties
        /// <summary>
        /// Gets or Sets BitmapOfOptionalFlagscomplete
        /// </summary>

        public CommonListGroup1 BitmapOfOptionalFlagscomplete
        { get; internal set; }
        /// <summary>
        /// Gets or Sets srb_InformationSetupList
        /// </summary>

        public IeSRB_InformationSetupList2_r8 srb_InformationSetupList
        { get; internal set; }
        /// <summary>
        /// Gets or Sets Optionalul_CommonTransChInfo
        /// </summary>

        public IeUL_CommonTransChInfo_r4 Optionalul_CommonTransChInfo
        { get; internal set; }
        /// <summary>
        /// Gets or Sets Optionalul_AddReconfTransChInfoList
        /// </summary>

        public IeUL_AddReconfTransChInfoList_r8 Optionalul_AddReconfTransChInfoList
        { get; internal set; }
        /// <summary>
        /// Gets or Sets Optionaldl_CommonTransChInfo
        /// </summary>

        public IeDL_CommonTransChInfo_r4 Optionaldl_CommonTransChInfo
        { get; internal set; }
        /// <summary>
        /// Gets or Sets Optionaldl_AddReconfTransChInfoList
        /// </summary>

        public IeDL_AddReconfTransChInfoList_r9 Optionaldl_AddReconfTransChInfoList
        { get; internal set; }
        #endregion

        #region Methods
        /// <summary>
          /// Decodes the Tagcomplete from the specified data frame.
          /// </summary>
          /// <param name="frame">The data frame.</param>
          /// <param name="cursor">The data cursor.</param>
          /// <param name="context">The decoder context.</param>
          public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
          {
        // Field is included in the message
            BitmapOfOptionalFlagscomplete = new CommonListGroup1();
            BitmapOfOptionalFlagscomplete.Decode(frame, cursor, context, 4);
          srb_InformationSetupList = new IeSRB_InformationSetupList2_r8();
          srb_InformationSetupList.Decode(frame, cursor, context);

        if (BitmapOfOptionalFlagscomplete.BitFlagIsValidAndEnabled(0))
        {
          Optionalul_CommonTransChInfo = new IeUL_CommonTransChInfo_r4();
          Optionalul_CommonTransChInfo.Decode(frame, cursor, context);
        }
        if (BitmapOfOptionalFlagscomplete.BitFlagIsValidAndEnabled(1))
        {
          Optionalul_AddReconfTransChInfoList = new IeUL_AddReconfTransChInfoList_r8();
          Optionalul_AddReconfTransChInfoList.Decode(frame, cursor, context);
        }
        if (BitmapOfOptionalFlagscomplete.BitFlagIsValidAndEnabled(2))
        {
          Optionaldl_CommonTransChInfo = new IeDL_CommonTransChInfo_r4();
          Optionaldl_CommonTransChInfo.Decode(frame, cursor, context);
        }
        if (BitmapOfOptionalFlagscomplete.BitFlagIsValidAndEnabled(3))
        {
          Optionaldl_AddReconfTransChInfoList = new IeDL_AddReconfTransChInfoList_r9();
          Optionaldl_AddReconfTransChInfoList.Decode(frame, cursor, context);
        }
          }
        #endregion

      }
      #endregion
      #region Class Tagpreconfiguration

      [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
      [Serializable()]
      public class Tagpreconfiguration
      {
        #region Members
    #endregion
        #region Properties
        /// <summary>
        /// Gets or Sets ChoiceL1
        /// </summary>
        public byte _choice_4
        { get; internal set; }
        /// <summary>
        /// Gets or Sets OptionalpredefinedConfigIdentity
        /// </summary>

        public IePredefinedConfigIdentity OptionalpredefinedConfigIdentity
        { get; internal set; }
        /// <summary>
        /// Gets or Sets OptionaldefaultConfig
        /// </summary>

        public TagdefaultConfig OptionaldefaultConfig
        { get; internal set; }
        #endregion

        #region Methods
        /// <summary>
          /// Decodes the Tagpreconfiguration from the specified data frame.
          /// </summary>
          /// <param name="frame">The data frame.</param>
          /// <param name="cursor">The data cursor.</param>
          /// <param name="context">The decoder context.</param>
          public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
          {
          _choice_4 = (byte)frame.Data.ToUInt32BigEndian(cursor, 1);
              switch (_choice_4)
              {
                 
                case 0:
                     OptionalpredefinedConfigIdentity = new IePredefinedConfigIdentity();
                    OptionalpredefinedConfigIdentity.Decode(frame, cursor, context);
                    break;
                case 1:
                     OptionaldefaultConfig = new TagdefaultConfig();
                    OptionaldefaultConfig.Decode(frame, cursor, context);
                    break;
              }
          }
        #endregion
          #region Class TagdefaultConfig

          [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
          [Serializable()]
          public class TagdefaultConfig
          {
            #region Members
    #endregion
            #region Properties
            /// <summary>
            /// Gets or Sets defaultConfigMode
            /// </summary>

            public DefaultConfigMode defaultConfigMode
            { get; internal set; }
            /// <summary>
            /// Gets or Sets defaultConfigIdentity
            /// </summary>

            public IeDefaultConfigIdentity_r6 defaultConfigIdentity
            { get; internal set; }
            #endregion

            #region Methods
            /// <summary>
              /// Decodes the TagdefaultConfig from the specified data frame.
              /// </summary>
              /// <param name="frame">The data frame.</param>
              /// <param name="cursor">The data cursor.</param>
              /// <param name="context">The decoder context.</param>
              public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
              {
              defaultConfigMode = (DefaultConfigMode)frame.Data.ToUInt32BigEndian(cursor, 1);
              defaultConfigIdentity = new IeDefaultConfigIdentity_r6();
              defaultConfigIdentity.Decode(frame, cursor, context);
              }
            #endregion

          }
          #endregion

      }
      #endregion

  }

  #endregion
}

#endregion
