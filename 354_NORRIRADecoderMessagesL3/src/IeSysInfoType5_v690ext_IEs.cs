using System;
using System.CodeDom.Compiler;
using System.Workflow.ComponentModel.Compiler;
using System.Workflow.ComponentModel.Serialization;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Design;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
	///<summary>IeSysInfoType5_v690ext_IEs
    ///</summary>
    [Serializable()]
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public class IeSysInfoType5_v690ext_IEs
    {

        #region Members
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags  {get; internal set; }

        public IeDummyIE Optionaledch_CellIndicator  {get; internal set;}

        public Tagsccpch_SystemInformation_MBMS Optionalsccpch_SystemInformation_MBMS  {get; internal set;}

        public IeAdditionalPRACH_TF_and_TFCS_CCCH_List OptionaladditionalPRACH_TF_and_TFCS_CCCH_List  {get; internal set;}

        public CBS_DRX_Level1Information_extension_r6? OptionalcBS_DRX_Level1Information_extension  {get; internal set;}

        #endregion Members

        #region Methods


        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            var _BitmapOfOptionalFlags_l_ = new IeAsn1OptionalBitmap();
            _BitmapOfOptionalFlags_l_.Decode(frame, cursor, context, 4);
            BitmapOfOptionalFlags = _BitmapOfOptionalFlags_l_;

            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {

                var _Optionaledch_CellIndicator_l_ = new IeDummyIE();
                _Optionaledch_CellIndicator_l_.Decode(frame, cursor, context);
                Optionaledch_CellIndicator = _Optionaledch_CellIndicator_l_;
            }

            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {

                var _Optionalsccpch_SystemInformation_MBMS_l_ = new Tagsccpch_SystemInformation_MBMS();
                _Optionalsccpch_SystemInformation_MBMS_l_.Decode(frame, cursor, context);
                Optionalsccpch_SystemInformation_MBMS = _Optionalsccpch_SystemInformation_MBMS_l_;
            }

            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {

                var _OptionaladditionalPRACH_TF_and_TFCS_CCCH_List_l_ = new IeAdditionalPRACH_TF_and_TFCS_CCCH_List();
                _OptionaladditionalPRACH_TF_and_TFCS_CCCH_List_l_.Decode(frame, cursor, context);
                OptionaladditionalPRACH_TF_and_TFCS_CCCH_List = _OptionaladditionalPRACH_TF_and_TFCS_CCCH_List_l_;
            }

            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
            {
                var OptionalcBS_DRX_Level1Information_extension_raw = (int) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                OptionalcBS_DRX_Level1Information_extension = (CBS_DRX_Level1Information_extension_r6)OptionalcBS_DRX_Level1Information_extension_raw;
            }
        }
        #endregion Methods




        ///<summary>
        ///</summary>
        [Serializable()]
        [GeneratedCode("EMPSL","2.0 (C#.NET)")]
        public class Tagsccpch_SystemInformation_MBMS
        {

            #region Members
            public byte _choice_2  {get; internal set;}

            public IeMBMS_MCCH_ConfigurationInfo_r6 OptionalmcchOnSCCPCHusedForNonMBMS  {get; internal set;}

            public IeSCCPCH_SystemInformation_MBMS_r6 OptionalmcchOnSCCPCHusedOnlyForMBMS  {get; internal set;}
            #endregion Members

            #region Methods

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                _choice_2 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                switch(_choice_2)
                {
                    case 0: //mcchOnSCCPCHusedForNonMBMS
                        var _OptionalmcchOnSCCPCHusedForNonMBMS_l_ = new IeMBMS_MCCH_ConfigurationInfo_r6();
                        _OptionalmcchOnSCCPCHusedForNonMBMS_l_.Decode(frame, cursor, context);
                        OptionalmcchOnSCCPCHusedForNonMBMS = _OptionalmcchOnSCCPCHusedForNonMBMS_l_;
                        break;
                    case 1: //mcchOnSCCPCHusedOnlyForMBMS
                        var _OptionalmcchOnSCCPCHusedOnlyForMBMS_l_ = new IeSCCPCH_SystemInformation_MBMS_r6();
                        _OptionalmcchOnSCCPCHusedOnlyForMBMS_l_.Decode(frame, cursor, context);
                        OptionalmcchOnSCCPCHusedOnlyForMBMS = _OptionalmcchOnSCCPCHusedOnlyForMBMS_l_;
                        break;
                }
            }
            #endregion Methods
        }
    }
}
