using System;
using System.CodeDom.Compiler;


namespace NORRIRA.Decoder.Messages.L3Eps
{
    ///<summary>
    ///Information element 'IeCSFB_RegistrationParam1XRTT_v920' with extended type 'CSFB_RegistrationParam1XRTT_v920'. 
    /// 3GPP 36.331
    /// Remarks: Sequence is of type IeDummyIE.
    ///</summary>
    [GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
    [Serializable]
    public class IeCSFB_RegistrationParam1XRTT_v920 
    {
        #region Constructors and destructor
        ///<summary>
        ///Constructor of the class
        ///</summary>
        public IeCSFB_RegistrationParam1XRTT_v920() 
        {
            
        }
        #endregion

        #region Sequences
        /// <summary>
        /// Property of SEQUENCE 'IeDummyIE' - 'powerDownReg_r9'. 
        ///</summary>
        private NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE m_powerDownReg_r9 = new NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE();
        /// <summary>
        /// Property for 'powerDownReg_r9', SEQUENCE 'IeDummyIE';, . 
        ///</summary>
        public NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE powerDownReg_r9
        {
            get
            {
                return m_powerDownReg_r9;
            }
            internal set
            {
                m_powerDownReg_r9 = value;
            }
        }
        #endregion

        ///<summary>
        ///Method to decode 'IeCSFB_RegistrationParam1XRTT_v920'.
        ///</summary>
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            // Decode ' powerDownReg_r9'
            NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE ie_powerDownReg_r9 = new NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE();
            {
                ie_powerDownReg_r9.Decode( frame, cursor, context );
                powerDownReg_r9 = ie_powerDownReg_r9;
            }
        }
    }
}
