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
	///<summary>IeInterFreqMeasurementSysInfo_HCS_ECN0
    ///</summary>
    [Serializable()]
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public class IeInterFreqMeasurementSysInfo_HCS_ECN0
    {

        #region Members
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags  {get; internal set; }

        public IeInterFreqCellInfoSI_List_HCS_ECN0 OptionalinterFreqCellInfoSI_List  {get; internal set;}

        #endregion Members

        #region Methods


        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            var _BitmapOfOptionalFlags_l_ = new IeAsn1OptionalBitmap();
            _BitmapOfOptionalFlags_l_.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlags = _BitmapOfOptionalFlags_l_;

            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {

                var _OptionalinterFreqCellInfoSI_List_l_ = new IeInterFreqCellInfoSI_List_HCS_ECN0();
                _OptionalinterFreqCellInfoSI_List_l_.Decode(frame, cursor, context);
                OptionalinterFreqCellInfoSI_List = _OptionalinterFreqCellInfoSI_List_l_;
            }
        }
        #endregion Methods
     }

	///<summary>IeMeasuredResults_v860ext
    ///</summary>
    [Serializable()]
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public class IeMeasuredResults_v860ext
    {

        #region Members
        public byte _choice_2 {get; internal set;}

        public IeUE_Positioning_MeasuredResults_v860ext Optionalue_positioning_MeasuredResults {get; internal set;}
        #endregion Members

        #region Methods

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _choice_2 = 0;
            switch(_choice_2)
            {
                case 0: //ue_positioning_MeasuredResults
                    var _Optionalue_positioning_MeasuredResults_l_ = new IeUE_Positioning_MeasuredResults_v860ext();
                    _Optionalue_positioning_MeasuredResults_l_.Decode(frame, cursor, context);
                    Optionalue_positioning_MeasuredResults = _Optionalue_positioning_MeasuredResults_l_;
                    break;
            }
        }
        #endregion Methods
    }

	///<summary>IePhysicalChannelCapability_hspdsch_r5
    ///</summary>
    [Serializable()]
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public class IePhysicalChannelCapability_hspdsch_r5
    {

        #region Members
        public byte _choice_2 {get; internal set;}

        public Tagsupported Optionalsupported {get; internal set;}

        public Tagunsupported Optionalunsupported {get; internal set;}

        public byte _choice_4 {get; internal set;}

        public IeHSDSCH_physical_layer_category Optionalsupported_1supported {get; internal set;}

        public Tagunsupported_1 Optionalunsupported_1 {get; internal set;}

        public byte _choice_6 {get; internal set;}

        public IeHSDSCH_physical_layer_category Optionalsupported_2supported {get; internal set;}

        public Tagunsupported_2 Optionalunsupported_2 {get; internal set;}
        #endregion Members

        #region Methods

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _choice_2 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

            Tagsupported Optionalsupported_l_;
            Tagunsupported Optionalunsupported_l_;
            IeHSDSCH_physical_layer_category Optionalsupported_1supported_l_;
            Tagunsupported_1 Optionalunsupported_1_l_;
            IeHSDSCH_physical_layer_category Optionalsupported_2supported_l_;
            Tagunsupported_2 Optionalunsupported_2_l_;

            switch(_choice_2)
            {
                case 0: //supported
                    Optionalsupported_l_ = new Tagsupported();
                    Optionalsupported_l_.Decode(frame, cursor, context);
                    Optionalsupported = Optionalsupported_l_;
                    break;
                case 1: //unsupported
                    Optionalunsupported_l_ = new Tagunsupported();
                    Optionalunsupported_l_.Decode(frame, cursor, context);
                    Optionalunsupported = Optionalunsupported_l_;
                    break;
            }

            _choice_4 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch(_choice_4)
            {
                case 0: //supported
                    Optionalsupported_1supported_l_ = new IeHSDSCH_physical_layer_category();
                    Optionalsupported_1supported_l_.Decode(frame, cursor, context);
                    Optionalsupported_1supported = Optionalsupported_1supported_l_;
                    break;
                case 1: //unsupported
                    Optionalunsupported_1_l_ = new Tagunsupported_1();
                    Optionalunsupported_1_l_.Decode(frame, cursor, context);
                    Optionalunsupported_1 = Optionalunsupported_1_l_;
                    break;
            }

            _choice_6 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch(_choice_6)
            {
                case 0: //supported
                    Optionalsupported_2supported_l_ = new IeHSDSCH_physical_layer_category();
                    Optionalsupported_2supported_l_.Decode(frame, cursor, context);
                    Optionalsupported_2supported = Optionalsupported_2supported_l_;
                    break;
                case 1: //unsupported
                    Optionalunsupported_2_l_ = new Tagunsupported_2();
                    Optionalunsupported_2_l_.Decode(frame, cursor, context);
                    Optionalunsupported_2 = Optionalunsupported_2_l_;
                    break;
            }
        }
        #endregion Methods



        ///<summary>
        ///</summary>
        [Serializable()]
        [GeneratedCode("EMPSL","2.0 (C#.NET)")]
        public class Tagsupported
        {

            #region Members
            public IeHSDSCH_physical_layer_category hsdsch_physical_layer_category  {get; internal set;}

            public byte dummy {get; internal set;}

            public byte dummy2 {get; internal set;}
            #endregion Members

            #region Methods


            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {

                var _hsdsch_physical_layer_category_l_ = new IeHSDSCH_physical_layer_category();
                _hsdsch_physical_layer_category_l_.Decode(frame, cursor, context);
                hsdsch_physical_layer_category = _hsdsch_physical_layer_category_l_;

                dummy = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

                dummy2 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            }
            #endregion Methods
        }


        ///<summary>
        ///</summary>
        [Serializable()]
        [GeneratedCode("EMPSL","2.0 (C#.NET)")]
        public class Tagunsupported
        {

            #region Members
            #endregion Members

            #region Methods

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }
            #endregion Methods
        }


        ///<summary>
        ///</summary>
        [Serializable()]
        [GeneratedCode("EMPSL","2.0 (C#.NET)")]
        public class Tagunsupported_1
        {

            #region Members
            #endregion Members

            #region Methods

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }
            #endregion Methods
        }


        ///<summary>
        ///</summary>
        [Serializable()]
        [GeneratedCode("EMPSL","2.0 (C#.NET)")]
        public class Tagunsupported_2
        {

            #region Members
            #endregion Members

            #region Methods

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }
            #endregion Methods
        }
    }

	///<summary>IeRB_COUNT_C_MSB_Information
    ///</summary>
    [Serializable()]
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public class IeRB_COUNT_C_MSB_Information
    {

        #region Members
        public IeRB_Identity rb_Identity  {get; internal set;}

        public IeCOUNT_C_MSB count_C_MSB_UL  {get; internal set;}

        public IeCOUNT_C_MSB count_C_MSB_DL  {get; internal set;}

        #endregion Members

        #region Methods


        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            var _rb_Identity_l_ = new IeRB_Identity();
            _rb_Identity_l_.Decode(frame, cursor, context);
            rb_Identity = _rb_Identity_l_;

            var _count_C_MSB_UL_l_ = new IeCOUNT_C_MSB();
            _count_C_MSB_UL_l_.Decode(frame, cursor, context);
            count_C_MSB_UL = _count_C_MSB_UL_l_;

            var _count_C_MSB_DL_l_ = new IeCOUNT_C_MSB();
            _count_C_MSB_DL_l_.Decode(frame, cursor, context);
            count_C_MSB_DL = _count_C_MSB_DL_l_;
        }
        #endregion Methods
    }
}
