// Written: the HS-DPCCH sample of IeQualcommHsdpaUlHsDpcchItem for log code 0x421C version 0 (MIMO); it stood nowhere.
// Members as its callers read them (082's formatter, 352's ACK/NACK composers). The layout follows the version 1
// element IeCqiEdition2: one 16-bit little-endian word, split most significant bit first. Guess: the order and widths
// of the fields (CQI type 1 bit as 082's CQI type table has two values, PCI 2 bits, no-CQI indication 1 bit, raw CQI
// 8 bits as IeCqiEdition2's type A, ACK/NACK 4 bits as 082's ACK/NACK table runs 0..8).
using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMimoItem
    {
        /// <summary>0 = single CQI (type B), 1 = dual stream CQI (type A).</summary>
        public byte CqiType { get; internal set; }

        /// <summary>Precoding control indication.</summary>
        public byte PciMimo { get; internal set; }

        public byte NoCqiInd { get; internal set; }

        public byte ackNack { get; internal set; }

        /// <summary>The raw CQI when the CQI is of type B, else null.</summary>
        public byte? OptionalRawCqiTypeB { get; internal set; }

        /// <summary>The raw CQI when the CQI is of type A, else null.</summary>
        public byte? OptionalRawCqiTypeA { get; internal set; }

        /// <summary>The type B CQI (0..30; 31 carries no CQI).</summary>
        public byte? CqiTypeB
        {
            get
            {
                if (OptionalRawCqiTypeB.HasValue && OptionalRawCqiTypeB.Value < 31)
                {
                    return OptionalRawCqiTypeB.Value;
                }
                return null;
            }
        }

        /// <summary>The first stream's CQI of a dual stream type A CQI (as IeCqiEdition2.CqiTypeA1).</summary>
        public byte? CqiTypeA1
        {
            get
            {
                if (OptionalRawCqiTypeA.HasValue && OptionalRawCqiTypeA.Value >= 31)
                {
                    int value = (OptionalRawCqiTypeA.Value - 31) / 15;
                    if (value >= 0 && value <= 14)
                    {
                        return (byte)value;
                    }
                }
                return null;
            }
        }

        /// <summary>The second stream's CQI of a dual stream type A CQI (as IeCqiEdition2.CqiTypeA2).</summary>
        public byte? CqiTypeA2
        {
            get
            {
                if (OptionalRawCqiTypeA.HasValue && OptionalRawCqiTypeA.Value >= 31)
                {
                    int value = (OptionalRawCqiTypeA.Value - 31) % 15;
                    if (value >= 0 && value <= 14)
                    {
                        return (byte)value;
                    }
                }
                return null;
            }
        }

        /// <summary>The single stream type A CQI (as IeCqiEdition2.CqiTypeASingleValue).</summary>
        public byte? CqiTypeASingleValue
        {
            get
            {
                if (OptionalRawCqiTypeA.HasValue && OptionalRawCqiTypeA.Value <= 31)
                {
                    return OptionalRawCqiTypeA.Value;
                }
                return null;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            uint rawValue = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
            byte[] data = new byte[2];
            Cursor mimoCursor = new ReverseCursor(16, true);
            data[0] = (byte)((rawValue >> 8) & 0xFF);
            data[1] = (byte)(rawValue & 0xFF);
            CqiType = (byte)DataBitConverter.ToUInt32BigEndian(data, mimoCursor, 1);
            PciMimo = (byte)DataBitConverter.ToUInt32BigEndian(data, mimoCursor, 2);
            NoCqiInd = (byte)DataBitConverter.ToUInt32BigEndian(data, mimoCursor, 1);
            byte rawCqi = (byte)DataBitConverter.ToUInt32BigEndian(data, mimoCursor, 8);
            if (CqiType == 0)
            {
                OptionalRawCqiTypeB = rawCqi;
            }
            else
            {
                OptionalRawCqiTypeA = rawCqi;
            }
            ackNack = (byte)DataBitConverter.ToUInt32BigEndian(data, mimoCursor, 4);
            if (ackNack > 8)
            {
                context.AddRangeFaultWarning("ackNack", ackNack, "0..8", cursor.BitPosition - 16, cursor.BitPosition - 1);
            }
        }
    }
}
