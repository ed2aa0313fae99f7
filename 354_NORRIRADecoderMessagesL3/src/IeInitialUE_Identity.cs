using System;
using System.CodeDom.Compiler;


using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.L3
{
    #region PER Types
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeInitialUE_Identity
    {
        public byte _choice_2 { get; internal set; }
        public IeIMSI_GSM_MAP Optionalimsi { get; internal set; }
        public IeTMSI_and_LAI_GSM_MAP Optionaltmsi_and_LAI { get; internal set; }
        public IeP_TMSI_and_RAI_GSM_MAP Optionalp_TMSI_and_RAI { get; internal set; }
        public IeIMEI Optionalimei { get; internal set; }
        public IeESN_DS_41 Optionalesn_DS_41 { get; internal set; }
        public IeIMSI_DS_41 Optionalimsi_DS_41 { get; internal set; }
        public IeIMSI_and_ESN_DS_41 Optionalimsi_and_ESN_DS_41 { get; internal set; }
        public IeTMSI_DS_41 Optionaltmsi_DS_41 { get; internal set; }

        #region Methods
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3); // (0, 7), IntLen = 3
            switch(_choice_2)
            {
                case 0:
                    var Optionalimsi_1NewItem = new IeIMSI_GSM_MAP();
                    Optionalimsi_1NewItem.Decode(frame, cursor, context);
                    Optionalimsi = Optionalimsi_1NewItem;
                    break;
                case 1:
                    var Optionaltmsi_and_LAINewItem = new IeTMSI_and_LAI_GSM_MAP();
                    Optionaltmsi_and_LAINewItem.Decode(frame, cursor, context);
                    Optionaltmsi_and_LAI = Optionaltmsi_and_LAINewItem;
                    break;
                case 2:
                    var Optionalp_TMSI_and_RAINewItem = new IeP_TMSI_and_RAI_GSM_MAP();
                    Optionalp_TMSI_and_RAINewItem.Decode(frame, cursor, context);
                    Optionalp_TMSI_and_RAI = Optionalp_TMSI_and_RAINewItem;
                    break;
                case 3:
                    var OptionalimeiNewItem = new IeIMEI();
                    OptionalimeiNewItem.Decode(frame, cursor, context);
                    Optionalimei = OptionalimeiNewItem;
                    break;
                case 4:
                    var Optionalesn_DS_41NewItem = new IeESN_DS_41();
                    Optionalesn_DS_41NewItem.Decode(frame, cursor, context);
                    Optionalesn_DS_41 = Optionalesn_DS_41NewItem;
                    break;
                case 5:
                    var Optionalimsi_DS_41NewItem = new IeIMSI_DS_41();
                    Optionalimsi_DS_41NewItem.Decode(frame, cursor, context);
                    Optionalimsi_DS_41 = Optionalimsi_DS_41NewItem;
                    break;
                case 6:
                    var Optionalimsi_and_ESN_DS_41NewItem = new IeIMSI_and_ESN_DS_41();
                    Optionalimsi_and_ESN_DS_41NewItem.Decode(frame, cursor, context);
                    Optionalimsi_and_ESN_DS_41 = Optionalimsi_and_ESN_DS_41NewItem;
                    break;
                case 7:
                    var Optionaltmsi_DS_41NewItem = new IeTMSI_DS_41();
                    Optionaltmsi_DS_41NewItem.Decode(frame, cursor, context);
                    Optionaltmsi_DS_41 = Optionaltmsi_DS_41NewItem;
                    break;
            }
        }
        #endregion


    }
    #endregion
}
