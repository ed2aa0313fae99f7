using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Text;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Cdma
{
    /// <summary>
    /// GCSNA Option Data Structure
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeGcsnaOption
    {
        private byte m_gcsnaClass;
        /// <summary>
        /// GcsnaClass property
        /// </summary>
        public byte GcsnaClass
        {
            get
            {
                return m_gcsnaClass;
            }
            
            internal set
            {
                m_gcsnaClass = value;
                return;
            }
        }
        private byte m_gcsnaClassRevision;
        /// <summary>
        /// GcsnaClassRevision property
        /// </summary>
        public byte GcsnaClassRevision
        {
            get
            {
                return m_gcsnaClassRevision;
            }
            
            internal set
            {
                m_gcsnaClassRevision = value;
                return;
            }
        }
        /// <summary>
        /// Decode GcsnaOption from data frame
        /// </summary>
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            GcsnaClass = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
            GcsnaClassRevision = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            return;
        }
        /// <summary>
        /// Initialize a new instance of the NORRIRA.Decoder.Messages.Cdma.IeGcsnaOption class.
        /// </summary>
        public IeGcsnaOption()
        {
            return;
        }
    }
}
