/*
 * Parses a fixed header out of a DataFrame buffer: a six-byte destination address, a six-byte
 * source address and a big-endian message type. The constructor creates the three fields in that
 * order, and the properties cast their raw values, with both addresses returned as byte arrays and
 * Type read as a ushort turned into MessageType. SizeOfFields gives the header length. Two private
 * helpers work on colon-separated hex text: one checks its form and one turns it into six bytes.
 */
using System;
using NORRIRA.Equipment.Quavilor.C2xx;
using NORRIRA.DataModel;
using BigEndian = NORRIRA.DataModel.BigEndian;
using System.Text.RegularExpressions;

namespace NORRIRA.Equipment.Quavilor.Messages
{
    [Serializable]
    internal class ControlMessageHeader : DataFrame
    {
        private const int SizeOfDa = 6;
        private const int SizeOfSa = 6;

        private ByteArrayField m_da;
        private ByteArrayField m_sa;
        private BigEndian.UShortField m_type;

        internal ControlMessageHeader(byte[] value, int size) :
            base(value, size)
        {
            this.m_da = new ByteArrayField(SizeOfDa, this);
            this.m_sa = new ByteArrayField(SizeOfSa, this);
            this.m_type = new BigEndian.UShortField(this);
        }

        internal byte[] DA
        {
            get
            {
                return (byte[])(this.m_da.Value);
            }
        }

        internal byte[] SA
        {
            get
            {
                return (byte[])(this.m_sa.Value);
            }
        }

        internal MessageType Type
        {
            get
            {
                return (MessageType)(ushort)(this.m_type.Value);
            }
            private set
            {
                this.m_type.Value = (ushort)value;
            }
        }

        internal static int SizeOfFields
        {
            get
            {
                // The header length is 6 + 6 plus the size of the big-endian ushort type field.
                return SizeOfDa + SizeOfSa + BigEndian.UShortField.SizeOf;
            }
        }

        private static byte[] GetMAC(string adress)
        {
            byte[] convertedAdress = new byte[6];
            // Each colon-separated part fills the next byte. Fewer than six parts leave the rest
            // zero, and more than six throw IndexOutOfRangeException. A non-hex part throws
            // FormatException, and a value above FF throws OverflowException.
            string[] macAdress = adress.Split(':');
            int index = 0;
            foreach (string hexValue in macAdress)
            {
                convertedAdress[index] = byte.Parse(hexValue, System.Globalization.NumberStyles.HexNumber, System.Globalization.CultureInfo.InvariantCulture);
                index++;
            }
            return convertedAdress;
        }

        private static bool IsValidMAC(string macAddress)
        {
            // Accepts exactly six two-digit hex groups joined by colons, in upper or lower case.
            return Regex.IsMatch(macAddress, @"^([0-9a-f]{2}:){5}[0-9a-f]{2}$", RegexOptions.IgnoreCase);
        }
    }
}
