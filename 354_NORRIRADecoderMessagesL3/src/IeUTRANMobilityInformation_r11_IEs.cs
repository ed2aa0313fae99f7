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
    #region class IeUTRANMobilityInformation_r11_IEs
    [Serializable]
    public class IeUTRANMobilityInformation_r11_IEs
    {
        #region Encode

		#endregion Encode

        #region Decode

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // (static) bitmap for optional OPEN TYPE fields
            IeAsn1OptionalBitmap BitmapOfOptionalFlags_local = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlags_local.Decode(frame, cursor, context, 13);
            BitmapOfOptionalFlags = BitmapOfOptionalFlags_local;

            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeIntegrityProtectionModeInfo_r7 OptionalintegrityProtectionModeInfo_local = new IeIntegrityProtectionModeInfo_r7();
                OptionalintegrityProtectionModeInfo_local.Decode(frame, cursor, context);
                OptionalintegrityProtectionModeInfo = OptionalintegrityProtectionModeInfo_local;
            }
            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeCipheringModeInfo_r7 OptionalcipheringModeInfo_local = new IeCipheringModeInfo_r7();
                OptionalcipheringModeInfo_local.Decode(frame, cursor, context);
                OptionalcipheringModeInfo = OptionalcipheringModeInfo_local;
            }
            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                IeU_RNTI Optionalnew_U_RNTI_local = new IeU_RNTI();
                Optionalnew_U_RNTI_local.Decode(frame, cursor, context);
                Optionalnew_U_RNTI = Optionalnew_U_RNTI_local;
            }
            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
            {
                IeC_RNTI Optionalnew_C_RNTI_local = new IeC_RNTI();
                Optionalnew_C_RNTI_local.Decode(frame, cursor, context);
                Optionalnew_C_RNTI = Optionalnew_C_RNTI_local;
            }
            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
            {
                IeH_RNTI Optionalnew_H_RNTI_local = new IeH_RNTI();
                Optionalnew_H_RNTI_local.Decode(frame, cursor, context);
                Optionalnew_H_RNTI = Optionalnew_H_RNTI_local;
            }
            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5))
            {
                IeE_RNTI OptionalnewPrimary_E_RNTI_local = new IeE_RNTI();
                OptionalnewPrimary_E_RNTI_local.Decode(frame, cursor, context);
                OptionalnewPrimary_E_RNTI = OptionalnewPrimary_E_RNTI_local;
            }
            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(6))
            {
                IeUE_ConnTimersAndConstants_r11 Optionalue_ConnTimersAndConstants_local = new IeUE_ConnTimersAndConstants_r11();
                Optionalue_ConnTimersAndConstants_local.Decode(frame, cursor, context);
                Optionalue_ConnTimersAndConstants = Optionalue_ConnTimersAndConstants_local;
            }
            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(7))
            {
                IeCN_InformationInfoFull OptionalcnInformationInfo_local = new IeCN_InformationInfoFull();
                OptionalcnInformationInfo_local.Decode(frame, cursor, context);
                Optionalcn_InformationInfo = OptionalcnInformationInfo_local;
            }
            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(8))
            {
                IePLMN_Identity Optionalprimary_plmn_Identity_local = new IePLMN_Identity();
                Optionalprimary_plmn_Identity_local.Decode(frame, cursor, context);
                Optionalprimary_plmn_Identity = Optionalprimary_plmn_Identity_local;
            }
            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(9))
            {
                IeURA_Identity OptionalURA_Identity_local = new IeURA_Identity();
                OptionalURA_Identity_local.Decode(frame, cursor, context);
                Optionalura_Identity = OptionalURA_Identity_local;
            }
            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(10))
            {
                OptionalsupportForChangeOfUE_Capability = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,1);
            }
            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(11))
            {
                IeDedicatedPriorityInformation_r11 OptionaldedicatedPriorityInformation_local = new IeDedicatedPriorityInformation_r11();
                OptionaldedicatedPriorityInformation_local.Decode(frame, cursor, context);
                OptionaldedicatedPriorityInformation = OptionaldedicatedPriorityInformation_local;
            }
            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(12))
            {
                IeDL_CounterSynchronisationInfo_r5 Optionaldl_CounterSynchronisationInfo_local = new IeDL_CounterSynchronisationInfo_r5();
                Optionaldl_CounterSynchronisationInfo_local.Decode(frame, cursor, context);
                Optionaldl_CounterSynchronisationInfo = Optionaldl_CounterSynchronisationInfo_local;
            }
        }

		#endregion Decode

        #region fields

        public IeAsn1OptionalBitmap BitmapOfOptionalFlags  {get;internal set;}
        public IeIntegrityProtectionModeInfo_r7 OptionalintegrityProtectionModeInfo  {get;internal set;}
        public IeCipheringModeInfo_r7 OptionalcipheringModeInfo  {get;internal set;}
        public IeU_RNTI Optionalnew_U_RNTI  {get;internal set;}
        public IeC_RNTI Optionalnew_C_RNTI  {get;internal set;}
        public IeH_RNTI Optionalnew_H_RNTI  {get;internal set;}
        public IeE_RNTI OptionalnewPrimary_E_RNTI  {get;internal set;}
        public IeUE_ConnTimersAndConstants_r11 Optionalue_ConnTimersAndConstants  {get;internal set;}
        public IeCN_InformationInfoFull Optionalcn_InformationInfo  {get;internal set;}
        public IePLMN_Identity Optionalprimary_plmn_Identity  {get;internal set;}
        public IeURA_Identity Optionalura_Identity  {get;internal set;}
        public byte? OptionalsupportForChangeOfUE_Capability  {get;internal set;}
        public IeDedicatedPriorityInformation_r11 OptionaldedicatedPriorityInformation  {get;internal set;}
        public IeDL_CounterSynchronisationInfo_r5 Optionaldl_CounterSynchronisationInfo  {get;internal set;}
        #endregion fields
    }

    #endregion class IeUTRANMobilityInformation_r11_IEs
}
