using System;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    ///<summary>
    ///Information element 'IeDL_AM_RLC' with extended type 'DL_AM_RLC'. 
    /// 3GPP 36.331
    ///</summary>
    [GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
    [Serializable]
    public class IeDL_AM_RLC 
    {
        #region Constructors and destructor
        ///<summary>
        ///Constructor of the class
        ///</summary>
        public IeDL_AM_RLC() 
        {
            
        }
        #endregion
    
        #region Elements
        /// <summary>
        /// Property for 'T_Reordering' with type T_Reordering.
        ///</summary>
        public T_Reordering t_Reordering { get; internal set; }
        
        /// <summary>
        /// Property for 'T_StatusProhibit' with type T_StatusProhibit.
        ///</summary>
        public T_StatusProhibit t_StatusProhibit { get; internal set; }
        #endregion
    
        ///<summary>
        ///Method to decode 'IeDL_AM_RLC'.
        ///</summary>
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            // Decode ' T_Reordering' with type 'T_Reordering'.
            t_Reordering = (T_Reordering) DataModel.DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 5 );
            
            // Decode ' T_StatusProhibit' with type 'T_StatusProhibit'.
            t_StatusProhibit = (T_StatusProhibit) DataModel.DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 6 );
        }
    }
}
