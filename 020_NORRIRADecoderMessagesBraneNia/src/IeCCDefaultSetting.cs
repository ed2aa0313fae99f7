using System;
using System.ComponentModel;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    /// <summary>
    /// Class Description: IE (Information Element) definition: QueryCompletedDefaultSettingStructureType
    /// Message Direction: UE->NT[]NT->UE[x]
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeCCDefaultSetting
    {
        #region Properties

        /// <summary>
        /// Unit = -, Default Value = 01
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
        public Byte DefaultSettings
        {
            get
            {
                return m_defaultSettings;
            }
            internal set
            {
                m_defaultSettings = value;
            }
        }
    
        #endregion

        #region Private fields

        private Byte m_ieLength;
        private Byte m_defaultSettings;

        #endregion

        #region Decode

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IELength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            DefaultSettings = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

        }
        #endregion
    }
}
