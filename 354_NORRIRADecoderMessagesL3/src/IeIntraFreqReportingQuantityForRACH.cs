using System;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeIntraFreqReportingQuantityForRACH
    {
        #region Properties

        public SFN_SFN_OTD_Type sfn_SFN_OTD_Type { get; internal set; }

        public byte _choice_2 { get; internal set; }

        public IntraFreqRepQuantityRACH_FDD? OptionalfddintraFreqRepQuantityRACH_FDD { get; internal set; }

        public IeIntraFreqRepQuantityRACH_TDDList OptionaltddintraFreqRepQuantityRACH_TDDList { get; internal set; }

        #endregion Properties
        #region Encoding/Decoding Methods

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var _sfn_SFN_OTD_Type = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            sfn_SFN_OTD_Type = (SFN_SFN_OTD_Type)_sfn_SFN_OTD_Type;
            _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

            switch (_choice_2)
            {
                case 0:
                    var _optionalfddintraFreqRepQuantityRACH_FDD = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                    OptionalfddintraFreqRepQuantityRACH_FDD = (IntraFreqRepQuantityRACH_FDD)_optionalfddintraFreqRepQuantityRACH_FDD;

                    return;
                case 1:
                    var tmpIntraFreqRepQuantityRACH_TDDList = new IeIntraFreqRepQuantityRACH_TDDList();
                    tmpIntraFreqRepQuantityRACH_TDDList.Decode(frame, cursor, context);
                    OptionaltddintraFreqRepQuantityRACH_TDDList = tmpIntraFreqRepQuantityRACH_TDDList;

                    return;
            }
        }

        #endregion Encoding/Decoding Methods
        #region Choice/Enumerations/Nested Classes
        #endregion Choice/Enumerations/Nested Classes
    }
}
