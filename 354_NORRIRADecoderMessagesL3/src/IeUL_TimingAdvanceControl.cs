using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3 {
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUL_TimingAdvanceControl{


        /// <summary> choice2
        /// **Name**:choice2,**IsSequenceOf**:false,**IsArrayOfComplex**:false
        /// </summary>
        public byte _choice_2 { get; internal set; }

        /// <summary>
        /// **Constraint**:0..1,**Optional**:false,**IsArray**=false,**Choice Check**=choice2==0
        /// </summary>		
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagdisabled
        {
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }
            
			
			}

        /// <summary> disabled
        /// **Name**:disabled,**IsSequenceOf**:false,**IsArrayOfComplex**:false
        /// </summary>
        public Tagdisabled Optionaldisabled { get; internal set; }

        /// <summary>
        /// **Constraint**:1..1,**Optional**:false,**IsArray**=false,**Choice Check**=choice2==1
        /// </summary>		
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagenabled
        {
            /// <summary> bitmapOfOptionalFlagsenabled
            /// **Name**:bitmapOfOptionalFlagsenabled,**IsSequenceOf**:false,**IsArrayOfComplex**:false
            /// </summary>
            public SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagsenabled { get; internal set; }

            /// <summary> ul_TimingAdvance
            /// **Name**:ul_TimingAdvance,**IsSequenceOf**:false,**IsArrayOfComplex**:true
            /// </summary>
            public IeUL_TimingAdvance Optionalul_TimingAdvance { get; internal set; }

            /// <summary> activationTime
            /// **Name**:activationTime,**IsSequenceOf**:false,**IsArrayOfComplex**:true
            /// </summary>
            public IeActivationTime OptionalactivationTime { get; internal set; }
			
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {


            var bitmapOfOptionalFlagsenabled = new SharedUtility.IeAsn1OptionalBitmap();
                bitmapOfOptionalFlagsenabled.Decode(frame, cursor, context,2);
                BitmapOfOptionalFlagsenabled = bitmapOfOptionalFlagsenabled;

                if (BitmapOfOptionalFlagsenabled.BitFlagIsValidAndEnabled(0))
                {
                var ul_TimingAdvance = new IeUL_TimingAdvance();
                ul_TimingAdvance.Decode(frame, cursor, context);
                Optionalul_TimingAdvance = ul_TimingAdvance;
                }


                if (BitmapOfOptionalFlagsenabled.BitFlagIsValidAndEnabled(1))
                {
                var activationTime = new IeActivationTime();
                activationTime.Decode(frame, cursor, context);
                OptionalactivationTime = activationTime;
                }

            }
			
			}

        /// <summary> enabled
        /// **Name**:enabled,**IsSequenceOf**:false,**IsArrayOfComplex**:false
        /// </summary>
        public Tagenabled Optionalenabled { get; internal set; }
		
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {


            var choice2 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this._choice_2 = choice2;
			switch(choice2)
			{
				case 0 :  var disabled = new Tagdisabled();
				disabled.Decode(frame, cursor, context);
				Optionaldisabled = disabled;
				break;
				case 1 :  var enabled = new Tagenabled();
				enabled.Decode(frame, cursor, context);
				Optionalenabled = enabled;
				break;
			}

        }
			
    }
}
