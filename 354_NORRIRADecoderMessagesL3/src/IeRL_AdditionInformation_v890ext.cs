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
	///<summary>IeRL_AdditionInformation_v890ext
    ///</summary>
    [Serializable()]
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public class IeRL_AdditionInformation_v890ext
    {

        #region Members
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags  {get; internal set; }

        public IeTargetCellPreconfigInfo_v890ext OptionaltargetCellPreconfigInfo  {get; internal set;}

        #endregion Members

        #region Methods


        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            var _BitmapOfOptionalFlags_l_ = new IeAsn1OptionalBitmap();
            _BitmapOfOptionalFlags_l_.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlags = _BitmapOfOptionalFlags_l_;

            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {

                var _OptionaltargetCellPreconfigInfo_l_ = new IeTargetCellPreconfigInfo_v890ext();
                _OptionaltargetCellPreconfigInfo_l_.Decode(frame, cursor, context);
                OptionaltargetCellPreconfigInfo = _OptionaltargetCellPreconfigInfo_l_;
            }
        }
        #endregion Methods
     }
}
