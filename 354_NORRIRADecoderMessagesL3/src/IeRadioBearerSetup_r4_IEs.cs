using System;
using System.Text;
using System.Xml.Serialization;
using System.Workflow.ComponentModel.Compiler;
using System.Workflow.ComponentModel.Serialization;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Design;
using System.Workflow.Runtime;
using System.Workflow.Activities;
using System.Workflow.Activities.Rules;
using System.CodeDom;
using System.CodeDom.Compiler;
using NORRIRA.Core;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;


using NORRIRA.Decoder.Messages.SharedUtility;


using NORRIRA.Decoder.Messages.L3;
namespace NORRIRA.Decoder.Messages.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL","2.0 (C#.NET)")]
    #region class IeRadioBearerSetup_r4_IEs
    [Serializable]
    public class IeRadioBearerSetup_r4_IEs
    {
        #region Encode

		#endregion Encode

        #region Decode

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // (static) bitmap for optional OPEN TYPE fields
            IeAsn1OptionalBitmap BitmapOfOptionalFlags_local = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlags_local.Decode(frame, cursor, context, 25);
            BitmapOfOptionalFlags = BitmapOfOptionalFlags_local;

            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeIntegrityProtectionModeInfo OptionalintegrityProtectionModeInfo_local = new IeIntegrityProtectionModeInfo();
                OptionalintegrityProtectionModeInfo_local.Decode(frame, cursor, context);
                OptionalintegrityProtectionModeInfo = OptionalintegrityProtectionModeInfo_local;
            }
            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeCipheringModeInfo OptionalcipheringModeInfo_local = new IeCipheringModeInfo();
                OptionalcipheringModeInfo_local.Decode(frame, cursor, context);
                OptionalcipheringModeInfo = OptionalcipheringModeInfo_local;
            }
            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                IeActivationTime OptionalactivationTime_local = new IeActivationTime();
                OptionalactivationTime_local.Decode(frame, cursor, context);
                OptionalactivationTime = OptionalactivationTime_local;
            }
            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
            {
                IeU_RNTI Optionalnew_U_RNTI_local = new IeU_RNTI();
                Optionalnew_U_RNTI_local.Decode(frame, cursor, context);
                Optionalnew_U_RNTI = Optionalnew_U_RNTI_local;
            }
            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
            {
                IeC_RNTI Optionalnew_C_RNTI_local = new IeC_RNTI();
                Optionalnew_C_RNTI_local.Decode(frame, cursor, context);
                Optionalnew_C_RNTI = Optionalnew_C_RNTI_local;
            }
            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5))
            {
                IeDSCH_RNTI Optionalnew_DSCH_RNTI_local = new IeDSCH_RNTI();
                Optionalnew_DSCH_RNTI_local.Decode(frame, cursor, context);
                Optionalnew_DSCH_RNTI = Optionalnew_DSCH_RNTI_local;
            }
            rrc_StateIndicator = (RRC_StateIndicator)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,2);
            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(6))
            {
                IeUTRAN_DRX_CycleLengthCoefficient OptionalUTRAN_DRX_CycleLengthCoeff_local = new IeUTRAN_DRX_CycleLengthCoefficient();
                OptionalUTRAN_DRX_CycleLengthCoeff_local.Decode(frame, cursor, context);
                Optionalutran_DRX_CycleLengthCoeff = OptionalUTRAN_DRX_CycleLengthCoeff_local;
            }
            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(7))
            {
                IeURA_Identity OptionalURA_Identity_local = new IeURA_Identity();
                OptionalURA_Identity_local.Decode(frame, cursor, context);
                Optionalura_Identity = OptionalURA_Identity_local;
            }
            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(8))
            {
                IeCN_InformationInfo OptionalcnInformationInfo_local = new IeCN_InformationInfo();
                OptionalcnInformationInfo_local.Decode(frame, cursor, context);
                Optionalcn_InformationInfo = OptionalcnInformationInfo_local;
            }
            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(9))
            {
                IeSRB_InformationSetupList Optionalsrb_InformationSetupList_local = new IeSRB_InformationSetupList();
                Optionalsrb_InformationSetupList_local.Decode(frame, cursor, context);
                Optionalsrb_InformationSetupList = Optionalsrb_InformationSetupList_local;
            }
            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(10))
            {
                IeRAB_InformationSetupList_r4 Optionalrab_InformationSetupList_local = new IeRAB_InformationSetupList_r4();
                Optionalrab_InformationSetupList_local.Decode(frame, cursor, context);
                Optionalrab_InformationSetupList = Optionalrab_InformationSetupList_local;
            }
            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(11))
            {
                IeRB_InformationAffectedList Optionalrb_InformationAffectedList_local = new IeRB_InformationAffectedList();
                Optionalrb_InformationAffectedList_local.Decode(frame, cursor, context);
                Optionalrb_InformationAffectedList = Optionalrb_InformationAffectedList_local;
            }
            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(12))
            {
                IeDL_CounterSynchronisationInfo Optionaldl_CounterSynchronisationInfo_local = new IeDL_CounterSynchronisationInfo();
                Optionaldl_CounterSynchronisationInfo_local.Decode(frame, cursor, context);
                Optionaldl_CounterSynchronisationInfo = Optionaldl_CounterSynchronisationInfo_local;
            }
            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(13))
            {
                IeUL_CommonTransChInfo_r4 Optionalul_CommonTransChInfo_local = new IeUL_CommonTransChInfo_r4();
                Optionalul_CommonTransChInfo_local.Decode(frame, cursor, context);
                Optionalul_CommonTransChInfo = Optionalul_CommonTransChInfo_local;
            }
            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(14))
            {
                IeUL_DeletedTransChInfoList Optionalul_deletedTransChInfoList_local = new IeUL_DeletedTransChInfoList();
                Optionalul_deletedTransChInfoList_local.Decode(frame, cursor, context);
                Optionalul_deletedTransChInfoList = Optionalul_deletedTransChInfoList_local;
            }
            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(15))
            {
                IeUL_AddReconfTransChInfoList Optionalul_AddReconfTransChInfoList_local = new IeUL_AddReconfTransChInfoList();
                Optionalul_AddReconfTransChInfoList_local.Decode(frame, cursor, context);
                Optionalul_AddReconfTransChInfoList = Optionalul_AddReconfTransChInfoList_local;
            }
            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(16))
            {
                IeRadioBearerSetup_r4_IEs.Tagdummy dummyOptional_local = new IeRadioBearerSetup_r4_IEs.Tagdummy();
                dummyOptional_local.Decode(frame, cursor, context);
                Optionaldummy = dummyOptional_local;
            }
            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(17))
            {
                IeDL_CommonTransChInfo_r4 Optionaldl_CommonTransChInfo_local = new IeDL_CommonTransChInfo_r4();
                Optionaldl_CommonTransChInfo_local.Decode(frame, cursor, context);
                Optionaldl_CommonTransChInfo = Optionaldl_CommonTransChInfo_local;
            }
            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(18))
            {
                IeDL_DeletedTransChInfoList Optionaldl_DeletedTransChInfoList_local = new IeDL_DeletedTransChInfoList();
                Optionaldl_DeletedTransChInfoList_local.Decode(frame, cursor, context);
                Optionaldl_DeletedTransChInfoList = Optionaldl_DeletedTransChInfoList_local;
            }
            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(19))
            {
                IeDL_AddReconfTransChInfoList_r4 Optionaldl_AddReconfTransChInfoList_local = new IeDL_AddReconfTransChInfoList_r4();
                Optionaldl_AddReconfTransChInfoList_local.Decode(frame, cursor, context);
                Optionaldl_AddReconfTransChInfoList = Optionaldl_AddReconfTransChInfoList_local;
            }
            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(20))
            {
                IeFrequencyInfo OptionalfrequencyInfo_local = new IeFrequencyInfo();
                OptionalfrequencyInfo_local.Decode(frame, cursor, context);
                OptionalfrequencyInfo = OptionalfrequencyInfo_local;
            }
            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(21))
            {
                IeMaxAllowedUL_TX_Power OptionalmaxAllowedUL_TX_Power_local = new IeMaxAllowedUL_TX_Power();
                OptionalmaxAllowedUL_TX_Power_local.Decode(frame, cursor, context);
                OptionalmaxAllowedUL_TX_Power = OptionalmaxAllowedUL_TX_Power_local;
            }
            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(22))
            {
                IeUL_ChannelRequirement_r4 Optionalul_ChannelRequirement_local = new IeUL_ChannelRequirement_r4();
                Optionalul_ChannelRequirement_local.Decode(frame, cursor, context);
                Optionalul_ChannelRequirement = Optionalul_ChannelRequirement_local;
            }
            _choice_4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,1);
            switch (_choice_4)
            {
                case 0:
                {
                    IeRadioBearerSetup_r4_IEs.Tagfdd_1 fdd_1_local = new IeRadioBearerSetup_r4_IEs.Tagfdd_1();
                    fdd_1_local.Decode(frame, cursor, context);
                    Optionalfdd_1 = fdd_1_local;
                }
                break;
                case 1:
                {
                    IeRadioBearerSetup_r4_IEs.Tagtdd_1 tdd_1_local = new IeRadioBearerSetup_r4_IEs.Tagtdd_1();
                    tdd_1_local.Decode(frame, cursor, context);
                    Optionaltdd_1 = tdd_1_local;
                }
                break;
                default:
                {
                }
                break;
            }
            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(23))
            {
                IeDL_CommonInformation_r4 Optionaldl_CommonInformation_local = new IeDL_CommonInformation_r4();
                Optionaldl_CommonInformation_local.Decode(frame, cursor, context);
                Optionaldl_CommonInformation = Optionaldl_CommonInformation_local;
            }
            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(24))
            {
                IeDL_InformationPerRL_List_r4 Optionaldl_InformationPerRL_List_local = new IeDL_InformationPerRL_List_r4();
                Optionaldl_InformationPerRL_List_local.Decode(frame, cursor, context);
                Optionaldl_InformationPerRL_List = Optionaldl_InformationPerRL_List_local;
            }
        }

		#endregion Decode

        #region fields

        public IeAsn1OptionalBitmap BitmapOfOptionalFlags  {get;internal set;}
        public IeIntegrityProtectionModeInfo OptionalintegrityProtectionModeInfo  {get;internal set;}
        public IeCipheringModeInfo OptionalcipheringModeInfo  {get;internal set;}
        public IeActivationTime OptionalactivationTime  {get;internal set;}
        public IeU_RNTI Optionalnew_U_RNTI  {get;internal set;}
        public IeC_RNTI Optionalnew_C_RNTI  {get;internal set;}
        public IeDSCH_RNTI Optionalnew_DSCH_RNTI  {get;internal set;}
        public RRC_StateIndicator rrc_StateIndicator  {get;internal set;}
        public IeUTRAN_DRX_CycleLengthCoefficient Optionalutran_DRX_CycleLengthCoeff  {get;internal set;}
        public IeURA_Identity Optionalura_Identity  {get;internal set;}
        public IeCN_InformationInfo Optionalcn_InformationInfo  {get;internal set;}
        public IeSRB_InformationSetupList Optionalsrb_InformationSetupList  {get;internal set;}
        public IeRAB_InformationSetupList_r4 Optionalrab_InformationSetupList  {get;internal set;}
        public IeRB_InformationAffectedList Optionalrb_InformationAffectedList  {get;internal set;}
        public IeDL_CounterSynchronisationInfo Optionaldl_CounterSynchronisationInfo  {get;internal set;}
        public IeUL_CommonTransChInfo_r4 Optionalul_CommonTransChInfo  {get;internal set;}
        public IeUL_DeletedTransChInfoList Optionalul_deletedTransChInfoList  {get;internal set;}
        public IeUL_AddReconfTransChInfoList Optionalul_AddReconfTransChInfoList  {get;internal set;}
        public IeRadioBearerSetup_r4_IEs.Tagdummy Optionaldummy  {get;internal set;}
        public IeDL_CommonTransChInfo_r4 Optionaldl_CommonTransChInfo  {get;internal set;}
        public IeDL_DeletedTransChInfoList Optionaldl_DeletedTransChInfoList  {get;internal set;}
        public IeDL_AddReconfTransChInfoList_r4 Optionaldl_AddReconfTransChInfoList  {get;internal set;}
        public IeFrequencyInfo OptionalfrequencyInfo  {get;internal set;}
        public IeMaxAllowedUL_TX_Power OptionalmaxAllowedUL_TX_Power  {get;internal set;}
        public IeUL_ChannelRequirement_r4 Optionalul_ChannelRequirement  {get;internal set;}
        public byte _choice_4  {get;internal set;}
        public IeRadioBearerSetup_r4_IEs.Tagfdd_1 Optionalfdd_1  {get;internal set;}
        public IeRadioBearerSetup_r4_IEs.Tagtdd_1 Optionaltdd_1  {get;internal set;}
        public IeDL_CommonInformation_r4 Optionaldl_CommonInformation  {get;internal set;}
        public IeDL_InformationPerRL_List_r4 Optionaldl_InformationPerRL_List  {get;internal set;}
        #endregion fields

        #region class Tagdummy
        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL","2.0 (C#.NET)")]
        public class Tagdummy
        {
            #region Encode

		

			#endregion Encode

            #region Decode

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,1);
                switch (_choice_2)
                {
                    case 0:
                    {
                        IeRadioBearerSetup_r4_IEs.Tagdummy.Tagfdd fddOptional_local = new IeRadioBearerSetup_r4_IEs.Tagdummy.Tagfdd();
                        fddOptional_local.Decode(frame, cursor, context);
                        Optionalfdd = fddOptional_local;
                    }
                    break;
                    case 1:
                    {
                        IeRadioBearerSetup_r4_IEs.Tagdummy.Tagtdd tddOptional_local = new IeRadioBearerSetup_r4_IEs.Tagdummy.Tagtdd();
                        tddOptional_local.Decode(frame, cursor, context);
                        Optionaltdd = tddOptional_local;
                    }
                    break;
                    default:
                    {
                    }
                    break;
                }
            }

			#endregion Decode

            #region fields

            public byte _choice_2  {get;internal set;}
            public IeRadioBearerSetup_r4_IEs.Tagdummy.Tagfdd Optionalfdd  {get;internal set;}
            public IeRadioBearerSetup_r4_IEs.Tagdummy.Tagtdd Optionaltdd  {get;internal set;}
            #endregion fields

            #region class Tagfdd
            [Serializable]
            [System.CodeDom.Compiler.GeneratedCode("EMPSL","2.0 (C#.NET)")]
            public class Tagfdd
            {
                #region Encode

		

				#endregion Encode

                #region Decode

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    // (static) bitmap for optional OPEN TYPE fields
                    IeAsn1OptionalBitmap BitmapOfOptionalFlagsfdd_local = new IeAsn1OptionalBitmap();
                    BitmapOfOptionalFlagsfdd_local.Decode(frame, cursor, context, 2);
                    BitmapOfOptionalFlagsfdd = BitmapOfOptionalFlagsfdd_local;

                    if(BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(0))
                    {
                        IeCPCH_SetID OptionalCPCH_SetID_local = new IeCPCH_SetID();
                        OptionalCPCH_SetID_local.Decode(frame, cursor, context);
                        Optionaldummy1 = OptionalCPCH_SetID_local;
                    }
                    if(BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(1))
                    {
                        IeDRAC_StaticInformationList Optionaldummy2_local = new IeDRAC_StaticInformationList();
                        Optionaldummy2_local.Decode(frame, cursor, context);
                        Optionaldummy2 = Optionaldummy2_local;
                    }
                }

				#endregion Decode

                #region fields

                public IeAsn1OptionalBitmap BitmapOfOptionalFlagsfdd  {get;internal set;}
                public IeCPCH_SetID Optionaldummy1  {get;internal set;}
                public IeDRAC_StaticInformationList Optionaldummy2  {get;internal set;}
                #endregion fields
            }

            #endregion class Tagfdd

            #region class Tagtdd
            [Serializable]
            [System.CodeDom.Compiler.GeneratedCode("EMPSL","2.0 (C#.NET)")]
            public class Tagtdd
            {
                #region Encode

		#endregion Encode

                #region Decode

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                }

				#endregion Decode

                #region fields

                #endregion fields
            }

            #endregion class Tagtdd
        }

        #endregion class Tagdummy

        #region class Tagfdd_1
        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL","2.0 (C#.NET)")]
        public class Tagfdd_1
        {
            #region Encode

		

			#endregion Encode

            #region Decode

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                // (static) bitmap for optional OPEN TYPE fields
                IeAsn1OptionalBitmap BitmapOfOptionalFlagsfdd_1_local = new IeAsn1OptionalBitmap();
                BitmapOfOptionalFlagsfdd_1_local.Decode(frame, cursor, context, 1);
                BitmapOfOptionalFlagsfdd_1 = BitmapOfOptionalFlagsfdd_1_local;

                if(BitmapOfOptionalFlagsfdd_1.BitFlagIsValidAndEnabled(0))
                {
                    IeDL_PDSCH_Information Optionaldummy_local = new IeDL_PDSCH_Information();
                    Optionaldummy_local.Decode(frame, cursor, context);
                    Optionaldummy = Optionaldummy_local;
                }
            }

			#endregion Decode

            #region fields

            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsfdd_1  {get;internal set;}
            public IeDL_PDSCH_Information Optionaldummy  {get;internal set;}
            #endregion fields
        }

        #endregion class Tagfdd_1

        #region class Tagtdd_1
        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL","2.0 (C#.NET)")]
        public class Tagtdd_1
        {
            #region Encode

		#endregion Encode

            #region Decode

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }

			#endregion Decode

            #region fields

            #endregion fields
        }

        #endregion class Tagtdd_1
    }

    #endregion class IeRadioBearerSetup_r4_IEs
}
