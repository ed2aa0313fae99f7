using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3 {
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeDL_AddReconfTransChInformation_r11{


        /// <summary> bitmapOfOptionalFlags
        /// **Name**:bitmapOfOptionalFlags,**IsSequenceOf**:false,**IsArrayOfComplex**:false
        /// </summary>
        public SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        /// <summary> dl_TransportChannelType
        /// **Name**:dl_TransportChannelType,**IsSequenceOf**:false,**IsArrayOfComplex**:true
        /// </summary>
        public IeDL_TrCH_TypeId1_r5 dl_TransportChannelType { get; internal set; }

        /// <summary> choice2
        /// **Name**:choice2,**IsSequenceOf**:false,**IsArrayOfComplex**:false
        /// </summary>
        public byte _choice_2 { get; internal set; }

        /// <summary> explicit-config
        /// **Name**:explicit-config,**IsSequenceOf**:false,**IsArrayOfComplex**:true
        /// </summary>
        public IeTransportFormatSet Optionalexplicit_config { get; internal set; }

        /// <summary> sameAsULTrCH
        /// **Name**:sameAsULTrCH,**IsSequenceOf**:false,**IsArrayOfComplex**:true
        /// </summary>
        public IeUL_TransportChannelIdentity OptionalsameAsULTrCH { get; internal set; }

        /// <summary> hsdsch
        /// **Name**:hsdsch,**IsSequenceOf**:false,**IsArrayOfComplex**:true
        /// </summary>
        public IeHSDSCH_Info_r11 Optionalhsdsch { get; internal set; }

        /// <summary> dch-QualityTarget
        /// **Name**:dch_QualityTarget,**IsSequenceOf**:false,**IsArrayOfComplex**:true
        /// </summary>
        public IeQualityTarget Optionaldch_QualityTarget { get; internal set; }
		
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {


            var bitmapOfOptionalFlags = new SharedUtility.IeAsn1OptionalBitmap();
                bitmapOfOptionalFlags.Decode(frame, cursor, context,1);
                BitmapOfOptionalFlags = bitmapOfOptionalFlags;

            var dl_TransportChannelType = new IeDL_TrCH_TypeId1_r5();
            dl_TransportChannelType.Decode(frame, cursor, context);
            this.dl_TransportChannelType = dl_TransportChannelType;


            var choice2 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            this._choice_2 = choice2;
			switch(choice2)
			{
				case 0 :  var explicit_config = new IeTransportFormatSet();
				explicit_config.Decode(frame, cursor, context);
				Optionalexplicit_config = explicit_config;
				break;
				case 1 :  var sameAsULTrCH = new IeUL_TransportChannelIdentity();
				sameAsULTrCH.Decode(frame, cursor, context);
				OptionalsameAsULTrCH = sameAsULTrCH;
				break;
				case 2 :  var hsdsch = new IeHSDSCH_Info_r11();
				hsdsch.Decode(frame, cursor, context);
				Optionalhsdsch = hsdsch;
				break;
			}



                if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
                {
                var dch_QualityTarget = new IeQualityTarget();
                dch_QualityTarget.Decode(frame, cursor, context);
                Optionaldch_QualityTarget = dch_QualityTarget;
                }

        }
			
    }
}
