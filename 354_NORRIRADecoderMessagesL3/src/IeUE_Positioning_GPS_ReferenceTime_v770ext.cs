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
	///<summary>IeUE_Positioning_GPS_ReferenceTime_v770ext
    ///</summary>
    [Serializable()]
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public class IeUE_Positioning_GPS_ReferenceTime_v770ext
    {

        #region Members
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags  {get; internal set; }

        public IeUE_Positioning_GPS_ReferenceTimeUncertainty Optionalue_Positioning_GPS_ReferenceTimeUncertainty  {get; internal set;}

        #endregion Members

        #region Methods


        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            var _BitmapOfOptionalFlags_l_ = new IeAsn1OptionalBitmap();
            _BitmapOfOptionalFlags_l_.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlags = _BitmapOfOptionalFlags_l_;

            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {

                var _Optionalue_Positioning_GPS_ReferenceTimeUncertainty_l_ = new IeUE_Positioning_GPS_ReferenceTimeUncertainty();
                _Optionalue_Positioning_GPS_ReferenceTimeUncertainty_l_.Decode(frame, cursor, context);
                Optionalue_Positioning_GPS_ReferenceTimeUncertainty = _Optionalue_Positioning_GPS_ReferenceTimeUncertainty_l_;
            }
        }
        #endregion Methods
     }
}
