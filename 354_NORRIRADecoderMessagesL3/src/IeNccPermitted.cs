using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeNccPermitted 
    {
        #region Fields
        ReadOnlyCollection<byte> m_nccPermitted;
        #endregion

        #region Properties
        public ReadOnlyCollection<byte> NccPermitted 
        {
            get 
            {
                if (m_nccPermitted == null)
                {
                    m_nccPermitted = new ReadOnlyCollection<byte>(new List<byte>());
                }
                return m_nccPermitted; 
            }
            internal set { m_nccPermitted = value; }
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// this method is used to decode the io and its child ies if any
        /// </summary>
        /// <param name="frame"></param>
        /// <param name="cursor"></param>
        /// <param name="context"></param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            List<byte> nccPermittedlist = new List<byte>();
            for (int count = 7; count >= 0; count--)
            {
                if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
                {
                    nccPermittedlist.Add((byte)(count));
                }
            }
            nccPermittedlist.Reverse();
            NccPermitted = new ReadOnlyCollection<byte>(nccPermittedlist);
        }
        #endregion
    }
}
