using System;
using System.ComponentModel;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    /// <summary>
    /// Class Description: IE (Information Element) definition: QueryCompletedWcdmaScanModeStructureType
    /// Message Direction: UE->NT[]NT->UE[x]
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeCCWcdmaScanMode
    {
        #region Properties
        /// <summary>
        /// Unit = -
        /// </summary>
        /// <returns>Returns the value of the measured item.</returns>
        /// <exception>Throwing an exception is not recommended for getters.</exception>
        public Byte IELength
        {
            get
            {
                return m_ieLength;
            }
            internal set
            {
                m_ieLength = value;
            }
        }

        /// <summary>
        /// Scanmode for the carrier 
        /// B7-B4 ?Reserved (ignored)
        /// B3-B2 ?Configuration:
        /// 0=Normal, 1 = Handover 2=Blind.
        /// B1-B0 ?Scanmode:
        /// 0= Survey, 1 = Sequential, 2 = Parallel, 3 = Parallel2
        /// Unit = -, Default Value = 05
        /// </summary>
        /// <returns>Returns the value of the measured item.</returns>
        /// <exception>Throwing an exception is not recommended for getters.</exception>
        public Byte ScanMode
        {
            get
            {
                return m_scanMode;
            }
            internal set
            {
                m_scanMode = value;
            }
        }
    
        #endregion

        #region Private fields

        private Byte m_ieLength;
        private Byte m_scanMode;

        #endregion

        #region Decode

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IELength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            ScanMode = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

        }
        #endregion
    }
}
