using System;
using System.Text;
using System.CodeDom.Compiler;

using NORRIRA.Decoder;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Drt;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Drt
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    
    public class IeRcidType
    {
        #region Public Properties
    
        private UInt32 m_rCID;
        public UInt32 RCID
        {
            get { return m_rCID; }
            internal set
            {
                m_rCID = value;
            }
        }
        
        #endregion Public Properties
        #region Implementing IPayload related members
        
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            RCID = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
        }

        #endregion Implementing IPayload related members
    }

   
}
