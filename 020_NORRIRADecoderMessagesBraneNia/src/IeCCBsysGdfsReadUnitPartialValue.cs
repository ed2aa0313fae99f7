using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    /// <summary>
    /// Class Description: IE (Information Element) definition: QueryCompletedCommonBsysGdfsReadUnitPartialValueCType
    /// Message Direction: UE->NT[]NT->UE[x]
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeCCBsysGdfsReadUnitPartialValue
    {
        #region Properties

        /// <summary>
        /// Type = 1_3, Unit = -
        /// </summary>
        /// <returns>Returns the value of the measured item.</returns>
        /// <exception>Throwing an exception is not recommended for getters.</exception>
        public IeTvpLength1_3 IeiLength
        {
            get
            {
                return m_ieiLength;
            }
            internal set
            {
                m_ieiLength = value;
            }
        }

        /// <summary>
        /// Gdfs unit number (only applicable to GDFS variables, and byte units).
        /// Unit type = [DEFAULT_DATA_TYPE], Unit = -, Default Value = 0
        /// </summary>
        /// <returns>Returns the value of the measured item.</returns>
        /// <exception>Throwing an exception is not recommended for getters.</exception>
        public UInt16 UnitNr
        {
            get
            {
                return m_unitNr;
            }
            internal set
            {
                m_unitNr = value;
            }
        }

        /// <summary>
        /// Location from which to start writing or reading data
        /// </summary>
        /// <returns>Returns the value of the measured item.</returns>
        /// <exception>Throwing an exception is not recommended for getters.</exception>
        public UInt32 Offset
        {
            get
            {
                return m_offset;
            }
            internal set
            {
                m_offset = value;
            }
        }

        /// <summary>
        /// Unit = -, Default Value = -
        /// </summary>
        /// <returns>Returns the value of the measured item.</returns>
        /// <exception>Throwing an exception is not recommended for getters.</exception>
        public ReadOnlyCollection<Byte> Contents
        {
            get
            {
                if (m_contents == null)
                {
                    m_contents = new ReadOnlyCollection<Byte>(new List<Byte>());
                }
                return m_contents;
            }
            internal set
            {
                m_contents = value;
            }
        }
    
        #endregion

        #region Private fields

        private ReadOnlyCollection<Byte> m_contents;
        private IeTvpLength1_3 m_ieiLength;
        private UInt16 m_unitNr;
        private UInt32 m_offset;

        #endregion

        #region Decode

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeTvpLength1_3 ieiLength = new IeTvpLength1_3();
            ieiLength.Decode(frame, cursor, context);

            IeiLength = ieiLength;
            cursor.PushBitLimit(IeiLength.Length * 8);
            try
            {
                UnitNr = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

                Offset = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);

                List<Byte> contents = new List<Byte>();
                while (0 < cursor.BitsLeft)
                {
                    contents.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
                }
                Contents = new ReadOnlyCollection<Byte>(contents);

            }
            finally
            {
                cursor.PopBitLimit();
            }

        }
        #endregion
    }
}
