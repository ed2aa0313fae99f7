using System;
using System.ComponentModel;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    /// <summary>
    /// Class Description: IE (Information Element) definition: QueryCompletedGsmEdgeCapabilityStructureType
    /// Message Direction: UE->NT[]NT->UE[x]
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeCCGsmEdgeCapability
    {
        #region Properties

        /// <summary>
        /// Unit = -, Default Value = 1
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
        /// Unit = -, Default Value = 0
        /// </summary>
        /// <returns>Returns the value of the measured item.</returns>
        /// <exception>Throwing an exception is not recommended for getters.</exception>
        public Byte Capability
        {
            get
            {
                return m_capability;
            }
            internal set
            {
                m_capability = value;
            }
        }
    
        #endregion

        #region Private fields

        private Byte m_ieLength;
        private Byte m_capability;

        #endregion

        #region Decode

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IELength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            Capability = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

        }
        #endregion
    }
}
