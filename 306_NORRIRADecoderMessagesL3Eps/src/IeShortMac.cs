using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    /// <summary>
    /// This class represents the SHORT-MAC(IEI) condition.
    /// </summary>
    // Decode stage: 1    // Generation date: 9/6/2013 8:13:05 AM
    [Serializable]    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]    
    public class IeShortMac
    {
        
        #region Element Declarations

        private ushort m_ShortMacValue;

        public ushort ShortMacValue
        {
            get { return this.m_ShortMacValue; }
            internal set { m_ShortMacValue = value; }
        }

        #endregion Element Declarations

        #region Decode method
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Member
            ShortMacValue = frame.Data.ToUInt16BigEndian(cursor);
            
        }
        #endregion

    }
}
