using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3 {
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeE_HICH_Information_For_SPS_TDD128{


        /// <summary> choice2
        /// **Name**:choice2,**IsSequenceOf**:false,**IsArrayOfComplex**:false
        /// </summary>
        public byte _choice_2 { get; internal set; }

        /// <summary>
        /// **Constraint**:1..1,**Optional**:false,**IsArray**=false,**Choice Check**=choice2==0
        /// </summary>		
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagimplicit_
        {
            /// <summary> bitmapOfOptionalFlagsimplicit_
            /// **Name**:bitmapOfOptionalFlagsimplicit_,**IsSequenceOf**:false,**IsArrayOfComplex**:false
            /// </summary>
            public SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagsimplicit_ { get; internal set; }

            /// <summary> ei
            /// **Name**:ei,**IsSequenceOf**:false,**IsArrayOfComplex**:false
            /// </summary>
            public byte? Optionalei { get; internal set; }
			
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {


                var bitmapOfOptionalFlagsimplicit_ = new SharedUtility.IeAsn1OptionalBitmap();
                bitmapOfOptionalFlagsimplicit_.Decode(frame, cursor, context,1);
                BitmapOfOptionalFlagsimplicit_ = bitmapOfOptionalFlagsimplicit_;


                if (BitmapOfOptionalFlagsimplicit_.BitFlagIsValidAndEnabled(0))
                {
                    Optionalei = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                }

            }
			
			}

        /// <summary> implicit
        /// **Name**:implicit,**IsSequenceOf**:false,**IsArrayOfComplex**:false
        /// </summary>
        public Tagimplicit_ Optionalimplicit_ { get; internal set; }

        /// <summary>
        /// **Constraint**:0..1,**Optional**:false,**IsArray**=false,**Choice Check**=choice2==1
        /// </summary>		
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagexplicit_kwd
        {
            /// <summary> timeslotNumber
            /// **Name**:timeslotNumber,**IsSequenceOf**:false,**IsArrayOfComplex**:true
            /// </summary>
            public IeTimeslotNumber_LCR_r4 timeslotNumber { get; internal set; }

            /// <summary> channelisation_Code
            /// **Name**:channelisation_Code,**IsSequenceOf**:false,**IsArrayOfComplex**:false
            /// </summary>
            public HS_ChannelisationCode_LCR channelisation_Code { get; internal set; }

            /// <summary> choice4
            /// **Name**:choice4,**IsSequenceOf**:false,**IsArrayOfComplex**:false
            /// </summary>
            public byte _choice_4 { get; internal set; }

            /// <summary>
            /// **Constraint**:1..1,**Optional**:false,**IsArray**=false,**Choice Check**=choice4==0
            /// </summary>		
            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagdefaultMidamble
            {




                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {

                }
				

            }

            /// <summary> defaultMidamble
            /// **Name**:defaultMidamble,**IsSequenceOf**:false,**IsArrayOfComplex**:true
            /// </summary>
            public TagdefaultMidamble OptionaldefaultMidamble { get; internal set; }

            /// <summary> ueSpecificMidamble
            /// **Name**:ueSpecificMidamble,**IsSequenceOf**:false,**IsArrayOfComplex**:false
            /// </summary>
            public byte? OptionalueSpecificMidamble { get; internal set; }

            /// <summary> midambleConfiguration
            /// **Name**:midambleConfiguration,**IsSequenceOf**:false,**IsArrayOfComplex**:false
            /// </summary>
            public byte midambleConfiguration { get; internal set; }
			
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {


                var timeslotNumber = new IeTimeslotNumber_LCR_r4();
                timeslotNumber.Decode(frame, cursor, context);
                this.timeslotNumber = timeslotNumber;



                var channelisation_Code = (HS_ChannelisationCode_LCR) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                this.channelisation_Code = channelisation_Code;


                _choice_4 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

                switch(_choice_4)
                {
                    case 0:
                        var defaultMidamble = new TagdefaultMidamble();
                        defaultMidamble.Decode(frame, cursor, context);
                        OptionaldefaultMidamble = defaultMidamble;
                    break;
                    case 1:
                        OptionalueSpecificMidamble = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                    break;
                }

                midambleConfiguration = (byte) (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1);

            }
			
			}

        /// <summary> explicit-kwd
        /// **Name**:explicit-kwd,**IsSequenceOf**:false,**IsArrayOfComplex**:false
        /// </summary>
        public Tagexplicit_kwd Optionalexplicit_kwd { get; internal set; }

        /// <summary> signatureSequenceGroupIndex
        /// **Name**:signatureSequenceGroupIndex,**IsSequenceOf**:false,**IsArrayOfComplex**:false
        /// </summary>
        public byte signatureSequenceGroupIndex { get; internal set; }
		
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {


            var choice2 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this._choice_2 = choice2;
			switch(choice2)
			{
				case 0 :  var implicit_ = new Tagimplicit_();
				implicit_.Decode(frame, cursor, context);
				Optionalimplicit_ = implicit_;
				break;
				case 1 :  var explicit_kwd = new Tagexplicit_kwd();
				explicit_kwd.Decode(frame, cursor, context);
				Optionalexplicit_kwd = explicit_kwd;
				break;
			}



            signatureSequenceGroupIndex = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);

        }
			
    }
}
