using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Data
{
      [Serializable]
      [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    
    public class IeSegmentedPayload
    {
        #region Properties
        ReadOnlyCollection<byte> m_data;
        public ReadOnlyCollection<byte> Data
        {
            get
            {
                if (this.m_data == null)
                {
                    this.m_data = new ReadOnlyCollection<byte>(new List<byte>());
                }
                return this.m_data;
            }
            internal set { this.m_data = value; }
        }
        #endregion
        #region Methods
        /// <summary>
        /// This function decodes the ie
        /// </summary>
        /// <param name="frame">The Data frame which holds the data to be decoded. </param>
        /// <param name="cursor">The Data Cursor to read the data.  </param>
        /// <param name="context"> The current Decoder Context.</param> 
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            List<byte> l_data = new List<byte>();

            while (cursor.BitsLeft >= 8)
            {
                l_data.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
            }
            this.Data = new ReadOnlyCollection<byte>(l_data);
          }
        #endregion
    }
}
