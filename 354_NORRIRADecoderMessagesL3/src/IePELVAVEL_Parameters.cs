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
    public class IePELVAVEL_Parameters
    {
        public byte _choice_2 { get; internal set; }
        public IePELVAVEL_ParametersPerPLMN_List Optionaleab_ParametersPerPLMN_List { get; internal set; }
        public IeDomainSpecificPELVAVEL_Parameters  Optionaleab_ParametersForAll { get; internal set; }

        #region Methods
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1); // (0, 1), IntLen = 1
            switch(_choice_2)
            {
                case 0:
                    var Optionaleab_ParametersPerPLMN_ListNewItem = new IePELVAVEL_ParametersPerPLMN_List();
                    Optionaleab_ParametersPerPLMN_ListNewItem.Decode(frame, cursor, context);
                    Optionaleab_ParametersPerPLMN_List = Optionaleab_ParametersPerPLMN_ListNewItem;
                    break;
                case 1:
                    var Optionaleab_ParametersForAllNewItem = new IeDomainSpecificPELVAVEL_Parameters();
                    Optionaleab_ParametersForAllNewItem.Decode(frame, cursor, context);
                    Optionaleab_ParametersForAll = Optionaleab_ParametersForAllNewItem;
                    break;
            }
        }
        #endregion


    }
    #endregion
}
