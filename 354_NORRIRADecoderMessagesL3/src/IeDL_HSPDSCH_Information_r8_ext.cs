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
	///<summary>IeDL_HSPDSCH_Information_r8_ext
    ///</summary>
    [Serializable()]
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public class IeDL_HSPDSCH_Information_r8_ext
    {

        #region Members
        public byte _choice_2 {get; internal set;}

        public Tagtdd Optionaltdd {get; internal set;}

        public Tagfdd Optionalfdd {get; internal set;}
        #endregion Members

        #region Methods

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _choice_2 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch(_choice_2)
            {
                case 0: //tdd
                    var _Optionaltdd_l_ = new Tagtdd();
                    _Optionaltdd_l_.Decode(frame, cursor, context);
                    Optionaltdd = _Optionaltdd_l_;
                    break;
                case 1: //fdd
                    var _Optionalfdd_l_ = new Tagfdd();
                    _Optionalfdd_l_.Decode(frame, cursor, context);
                    Optionalfdd = _Optionalfdd_l_;
                    break;
            }
        }
        #endregion Methods



        ///<summary>
        ///</summary>
        [Serializable()]
        [GeneratedCode("EMPSL","2.0 (C#.NET)")]
        public class Tagtdd
        {

            #region Members
            public byte _choice_4 {get; internal set;}

            public Tagtdd384 Optionaltdd384 {get; internal set;}

            public Tagtdd768 Optionaltdd768 {get; internal set;}

            public Tagtdd128 Optionaltdd128 {get; internal set;}
            #endregion Members

            #region Methods

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                _choice_4 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                switch(_choice_4)
                {
                    case 0: //tdd384
                        var _Optionaltdd384_l_ = new Tagtdd384();
                        _Optionaltdd384_l_.Decode(frame, cursor, context);
                        Optionaltdd384 = _Optionaltdd384_l_;
                        break;
                    case 1: //tdd768
                        var _Optionaltdd768_l_ = new Tagtdd768();
                        _Optionaltdd768_l_.Decode(frame, cursor, context);
                        Optionaltdd768 = _Optionaltdd768_l_;
                        break;
                    case 2: //tdd128
                        var _Optionaltdd128_l_ = new Tagtdd128();
                        _Optionaltdd128_l_.Decode(frame, cursor, context);
                        Optionaltdd128 = _Optionaltdd128_l_;
                        break;
                }
            }
            #endregion Methods



            ///<summary>
            ///</summary>
            [Serializable()]
            [GeneratedCode("EMPSL","2.0 (C#.NET)")]
            public class Tagtdd384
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
            public class Tagtdd768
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
            public class Tagtdd128
            {

                #region Members
                public IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd128  {get; internal set; }

                public OutofSyncWindow? OptionaloutofSyncWindow  {get; internal set;}
                #endregion Members

                #region Methods


                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {

                    var _BitmapOfOptionalFlagstdd128_l_ = new IeAsn1OptionalBitmap();
                    _BitmapOfOptionalFlagstdd128_l_.Decode(frame, cursor, context, 1);
                    BitmapOfOptionalFlagstdd128 = _BitmapOfOptionalFlagstdd128_l_;

                    if(BitmapOfOptionalFlagstdd128.BitFlagIsValidAndEnabled(0))
                    {
                        var OptionaloutofSyncWindow_raw = (int) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                        OptionaloutofSyncWindow = (OutofSyncWindow)OptionaloutofSyncWindow_raw;
                    }
                }
                #endregion Methods
            }
        }


        ///<summary>
        ///</summary>
        [Serializable()]
        [GeneratedCode("EMPSL","2.0 (C#.NET)")]
        public class Tagfdd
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
}
