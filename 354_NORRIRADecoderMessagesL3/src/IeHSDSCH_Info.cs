using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3 {
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeHSDSCH_Info{


        /// <summary> bitmapOfOptionalFlags
        /// **Name**:bitmapOfOptionalFlags,**IsSequenceOf**:false,**IsArrayOfComplex**:false
        /// </summary>
        public SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        /// <summary> harqInfo
        /// **Name**:harqInfo,**IsSequenceOf**:false,**IsArrayOfComplex**:true
        /// </summary>
        public IeHARQ_Info OptionalharqInfo { get; internal set; }

        /// <summary> addOrReconfMAC_dFlow
        /// **Name**:addOrReconfMAC_dFlow,**IsSequenceOf**:false,**IsArrayOfComplex**:true
        /// </summary>
        public IeAddOrReconfMAC_dFlow OptionaladdOrReconfMAC_dFlow { get; internal set; }
		
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {


            var bitmapOfOptionalFlags = new SharedUtility.IeAsn1OptionalBitmap();
                bitmapOfOptionalFlags.Decode(frame, cursor, context,2);
                BitmapOfOptionalFlags = bitmapOfOptionalFlags;

                if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
                {
                var harqInfo = new IeHARQ_Info();
                harqInfo.Decode(frame, cursor, context);
                OptionalharqInfo = harqInfo;
                }


                if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
                {
                var addOrReconfMAC_dFlow = new IeAddOrReconfMAC_dFlow();
                addOrReconfMAC_dFlow.Decode(frame, cursor, context);
                OptionaladdOrReconfMAC_dFlow = addOrReconfMAC_dFlow;
                }

        }
			
    }
}
