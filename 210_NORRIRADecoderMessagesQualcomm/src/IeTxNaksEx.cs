/*
 * Reads a single 32-bit little-endian value into TX_NAKS, consuming 4 bytes from the cursor; the
 * class has no other state and uses the implicit parameterless constructor.
 */
namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.Internal;

    [Serializable()]
    [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeTxNaksEx
    {
        #region Fields

        private UInt32 m_TX_NAKS;

        #endregion Fields

        #region Properties

        public UInt32 TX_NAKS
        {
            get
            {
                return this.m_TX_NAKS;
            }
            internal set
            {
                this.m_TX_NAKS = value;
            }
        }

        #endregion Properties

        #region Methods

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // No range check is made: any 32-bit value, 0 through 4294967295, is stored as read.
            TX_NAKS = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
        }

        #endregion Methods
    }
}
