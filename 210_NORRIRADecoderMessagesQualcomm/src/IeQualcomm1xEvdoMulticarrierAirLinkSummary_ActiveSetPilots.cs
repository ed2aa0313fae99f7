/*
 * Decodes one active-set pilot entry from a frame by reading, in order, a nested power value, a
 * pilot PN, an RPC value and an RPC cell index from one shared cursor. The nested value is decoded
 * by IeQualcommPowerValue_lin_x512, which reads its own part of the record before the scalar
 * fields are read, so the statement order in Decode is the record layout.
 */
using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Cdma;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// @class     IeQualcomm1xEvdoMulticarrierAirLinkSummary_ActiveSetPilots
    /// @brief     IncCode Version=1 IeCode parser was not auto-generated because Version=1 not specified.
    /// @version   $Revision$ $Date$
    /// </summary>
    [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeQualcomm1xEvdoMulticarrierAirLinkSummary_ActiveSetPilots
    {
        #region Private Fields

        /// <summary>
        /// Null until Decode runs; the scalar fields below start at zero.
        /// </summary>
        private IeQualcommPowerValue_lin_x512 m_ASPFiltSinr;
        private UInt16 m_PilotPnASP = 0;
        private Int16 m_RPCValue_x32767 = 0;
        private byte m_RPCCellIdx = 0;

        #endregion

        #region Public Methods

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // A new instance is decoded on each call, and it must come first so the cursor sits at
            // the pilot PN when the scalar reads start.
            var decode = new IeQualcommPowerValue_lin_x512();
            decode.Decode(frame, cursor, context);
            this.ASPFiltSinr = decode;
            // The PN and the RPC value are read little-endian, while the cell index below uses the
            // big-endian byte reader.
            this.PilotPnASP = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            // Signed 16-bit, so the stored value ranges from -32768 to 32767.
            this.RPCValue_x32767 = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
            this.RPCCellIdx = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }

        #endregion

        #region Public Properties

        public IeQualcommPowerValue_lin_x512 ASPFiltSinr
        {
            get
            {
                return this.m_ASPFiltSinr;
            }
            internal set
            {
                this.m_ASPFiltSinr = value;
            }
        }

        public UInt16 PilotPnASP
        {
            get
            {
                return this.m_PilotPnASP;
            }
            internal set
            {
                this.m_PilotPnASP = value;
            }
        }

        public Int16 RPCValue_x32767
        {
            get
            {
                return this.m_RPCValue_x32767;
            }
            internal set
            {
                this.m_RPCValue_x32767 = value;
            }
        }

        public byte RPCCellIdx
        {
            get
            {
                return this.m_RPCCellIdx;
            }
            internal set
            {
                this.m_RPCCellIdx = value;
            }
        }

        #endregion
    }
}
