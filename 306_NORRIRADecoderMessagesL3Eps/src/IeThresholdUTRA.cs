using System;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    ///<summary>
    ///Information element 'IeThresholdUTRA' with extended type 'ThresholdUTRA'. 
    /// 3GPP 36.331
    /// Remarks: Satisfies alias IeUTRA-ThresholdList
    ///</summary>
    [GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
    [Serializable]
    public class IeThresholdUTRA 
    {
        #region Constructors and destructor
        ///<summary>
        ///Constructor of the class
        ///</summary>
        public IeThresholdUTRA() 
        {
            
        }
        #endregion
    
        #region Choice Objects
        /// <summary>
        /// Property for '_choice_2' with type ThresholdUTRA ( Structured or primitive type )
        /// </summary>
        public byte _choice_2 { get; internal set; }
    
        // The Real Backing Fields
        private sbyte? m_optionalutra_RSCP;
        private byte? m_optionalutra_EcN0;
        
        /// <summary>
        /// Property for 'Optionalutra_RSCP' with type sbyte?.
        ///</summary>
        public sbyte? Optionalutra_RSCP
        {
            get
            {
                return m_optionalutra_RSCP;
            }
            internal set
            {
                m_optionalutra_RSCP = value;
            }
        }
        
        /// <summary>
        /// Property for 'Optionalutra_EcN0' with type byte?.
        ///</summary>
        public byte? Optionalutra_EcN0
        {
            get
            {
                return m_optionalutra_EcN0;
            }
            internal set
            {
                m_optionalutra_EcN0 = value;
            }
        }
        #endregion
    
        ///<summary>
        ///Method to decode 'IeThresholdUTRA'.
        ///</summary>
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            // Decoding Choice '_choice_2'
            _choice_2 = (byte) DataModel.DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 1 );
            
            // Decode Choice with Index (_choice_2 - 0) having optional primitive type 'sbyte?' storing Constrained Integer. 
            if (_choice_2 == 0)
            {
                Optionalutra_RSCP = ( sbyte ) ( DataModel.DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 7 )-5 );
            }
            else
            {
                // Decode Choice with Index (_choice_2 - 1) having optional primitive type 'byte?' storing Constrained Integer. 
                if (_choice_2 == 1)
                {
                    Optionalutra_EcN0 = ( byte ) ( DataModel.DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 6 ) );
                }
            }
        }
    }
}
