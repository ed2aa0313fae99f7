using System;
using System.Linq;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.Windows;


namespace NORRIRA.Decoder.Messages.Data
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeSessionType
    {
        #region IE Fields
        byte m_SessionType;
        #endregion

        #region IE Properties
        public byte SessionType
        {
            get
            {
                return m_SessionType;
            }
            internal set
            {
                m_SessionType = value;
            }
        }
        #endregion


        #region General Methods

        /// <summary>
        /// Parses this data IE from a byte array.
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            SessionType = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }

        #endregion
    }
}
