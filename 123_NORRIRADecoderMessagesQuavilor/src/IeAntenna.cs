using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Business;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Quavilor
{
    /// <summary>
    /// IE Quavilor antenna 1/2 info.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable]
    public class IeAntenna
    {
        uint rsrpXMinus100;
        uint rsrqXMinus100;
        uint rssiXMinus100;

        /// <summary>
        /// Rsrp x -100.
        /// </summary>
        public uint Rsrp_xMinus100
        {
            get
            {
                return rsrpXMinus100;
            }
            internal set
            {
                rsrpXMinus100 = value;
            }
        }

        /// <summary>
        /// Rsrq x -100.
        /// </summary>
        public uint Rsrq_xMinus100
        {
            get
            {
                return rsrqXMinus100;
            }
            internal set
            {
                rsrqXMinus100 = value;
            }
        }

        /// <summary>
        /// Rssi x -100.
        /// </summary>
        public uint Rssi_xMinus100
        {
            get
            {
                return rssiXMinus100;
            }
            internal set
            {
                rssiXMinus100 = value;
            }
        }

        /// <summary>
        /// Decodes this IE.
        /// </summary>
        /// <param name="frame"><see cref="DataFrame"></see> that contains data frame</param>
        /// <param name="cursor">Cursor to the current position of input data</param>
        /// <param name="context">Channel decoding context</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Rsrp_xMinus100 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            Rsrq_xMinus100 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            Rssi_xMinus100 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
        }
        /// <summary>
        /// Gets a <see cref="System.Boolean"></see> value indicating whether <see cref="IeAntenna"></see> contains data.
        /// </summary>
        public bool Valid
        {
            get
            {
                if (Rsrq_xMinus100 != 0 || Rsrp_xMinus100 != 0 || Rssi_xMinus100 != 0)
                    return true;
                return false;
            }
        }

        /// <summary>
        /// Reference signal received quality.
        /// </summary>
        public EpsRsrq Rsrq
        {
            get
            {
                EpsRsrq state = EpsRsrq.InvalidValue;
                if (Valid)
                    state = new EpsRsrq(Rsrq_xMinus100 / -100.0);
                return state;
            }
        }
        /// <summary>
        /// Reference signal received power.
        /// </summary>
        public EpsRsrp Rsrp
        {
            get
            {
                EpsRsrp state = EpsRsrp.InvalidValue;
                if (Valid)
                    state = new EpsRsrp(Rsrp_xMinus100 / -100.0);
                return state;
            }
        }
    }
}
