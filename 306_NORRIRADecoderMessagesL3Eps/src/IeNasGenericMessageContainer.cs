using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using ie_wasm = NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3Eps
{

    #region XmlEnums
    #endregion XmlEnums

    /// <summary>
    /// This class represents the NAS-GENERIC-MESSAGE-CONTAINER(TLV) condition.
    /// </summary>
    // Decode stage: 1    // Generation date: 9/6/2013 8:13:05 AM
    [Serializable]    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]    
    public class IeNasGenericMessageContainer
    {
        
        #region Element Declarations

        private ushort m_Length;

        public ushort Length
        {
            get { return this.m_Length; }
            internal set { m_Length = value; }
        }
        private ie_wasm.IeHexDump m_Contents;

        public ie_wasm.IeHexDump Contents
        {
            get { return this.m_Contents; }
            internal set { m_Contents = value; }
        }

        #endregion Element Declarations

        #region Decode method
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            //Length
            Length = frame.Data.ToUInt16BigEndian(cursor);

            cursor.PushBitLimit( (int) this.Length * 8 );
            try
            {
                //Contents
                ie_wasm.IeHexDump Contents;
                Contents = new ie_wasm.IeHexDump();
                Contents.Decode(frame, cursor, context);
                this.Contents = Contents;
            }
            finally { cursor.PopBitLimit(); }
        }
        #endregion
    }
}
