namespace NORRIRA.Decoder.Messages.L3
{
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeHS_DSCH_SPS_Information_TDD128
    {
        
        #region Properties
        public byte _choice_2
        {
            get;
            internal set;
        }
        
        // Contains all CHOICE options that are present in this received message
        public IeHS_DSCH_SPS_Information_TDD128.Tagcontinue_ Optionalcontinue_ 
        { 
            get; 
            internal set; 
        }
        
        public IeHS_DSCH_SPS_NewOperation_TDD128 OptionalnewOperation 
        { 
            get; 
            internal set; 
        }
        #endregion
        
        #region Methods
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            _choice_2 = (byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            switch (_choice_2)
            {
                
                // continue-
                case 0:
                {
                    IeHS_DSCH_SPS_Information_TDD128.Tagcontinue_ a_Optionalcontinue_ = new IeHS_DSCH_SPS_Information_TDD128.Tagcontinue_();
                    a_Optionalcontinue_.Decode(frame, cursor, context);
                    Optionalcontinue_ = a_Optionalcontinue_;
                    break;
                }
                
                // newOperation
                case 1:
                {
                    IeHS_DSCH_SPS_NewOperation_TDD128 a_OptionalnewOperation = new IeHS_DSCH_SPS_NewOperation_TDD128();
                    a_OptionalnewOperation.Decode(frame, cursor, context);
                    OptionalnewOperation = a_OptionalnewOperation;
                    break;
                }
                default:
                    break;
            }
        }
        #endregion
        
        /// <summary>continue-</summary>
        [System.SerializableAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class Tagcontinue_
        {
            #region Methods
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                // This section is a NULL placeholder; nothing is decoded.
            }
            #endregion
        }
    }
}
