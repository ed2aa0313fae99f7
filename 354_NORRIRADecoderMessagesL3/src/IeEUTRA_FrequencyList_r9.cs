using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3 {
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeEUTRA_FrequencyList_r9{


        /// <summary> bitmapOfOptionalFlags
        /// **Name**:bitmapOfOptionalFlags,**IsSequenceOf**:false,**IsArrayOfComplex**:false
        /// </summary>
        public SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        /// <summary> eutraFrequencyRemoval
        /// **Name**:eutraFrequencyRemoval,**IsSequenceOf**:false,**IsArrayOfComplex**:true
        /// </summary>
        public IeEUTRA_FrequencyRemoval eutraFrequencyRemoval { get; internal set; }

        /// <summary> eutraNewFrequencies
        /// **Name**:eutraNewFrequencies,**IsSequenceOf**:false,**IsArrayOfComplex**:true
        /// </summary>
        public IeEUTRA_FrequencyInfoList OptionaleutraNewFrequencies { get; internal set; }

        /// <summary> eutraSIAcquisition
        /// **Name**:eutraSIAcquisition,**IsSequenceOf**:false,**IsArrayOfComplex**:true
        /// </summary>
        public IeEUTRA_SIAcquisition OptionaleutraSIAcquisition { get; internal set; }
		
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {


            var bitmapOfOptionalFlags = new SharedUtility.IeAsn1OptionalBitmap();
                bitmapOfOptionalFlags.Decode(frame, cursor, context,2);
                BitmapOfOptionalFlags = bitmapOfOptionalFlags;

            var eutraFrequencyRemoval = new IeEUTRA_FrequencyRemoval();
            eutraFrequencyRemoval.Decode(frame, cursor, context);
            this.eutraFrequencyRemoval = eutraFrequencyRemoval;
                if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
                {
                var eutraNewFrequencies = new IeEUTRA_FrequencyInfoList();
                eutraNewFrequencies.Decode(frame, cursor, context);
                OptionaleutraNewFrequencies = eutraNewFrequencies;
                }


                if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
                {
                var eutraSIAcquisition = new IeEUTRA_SIAcquisition();
                eutraSIAcquisition.Decode(frame, cursor, context);
                OptionaleutraSIAcquisition = eutraSIAcquisition;
                }

        }
			
    }
}
