/*
 * Models one element with a 1-byte identifier, a 1-byte length and a value, and converts it to and
 * from bytes. A length byte of 0xFF means the real length is in a 16-bit field that follows it,
 * which allows values longer than 255 bytes. Size, ArgumentLength, ToBytes and FromBytes all
 * branch on that marker. The typed getters read numbers out of the stored value and return 0 when
 * the requested bytes fall outside it.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;

using NORRIRA.Equipment.EMP.TVP.Enums;

namespace NORRIRA.Equipment.EMP.TVP.CommonControl
{
    [Serializable]
    [System.CLSCompliant(false)]
    public class CommonControlIE
    {
        #region Constants

        public const byte CcResultIEI = 0xF1;

        /// <summary>
        /// Length byte value meaning the payload length is carried in LengthExtended instead.
        /// </summary>
        private const byte LengthIsExtendedValue = 0xFF;

        #endregion

        #region Member variables

        private byte m_iei;
        private byte m_length;
        private ushort m_lengthExtended;
        private byte[] m_value;


        #endregion

        #region Constructors

        /// <summary>
        /// Leaves m_value null until FromBytes succeeds, so that call must come before any getter
        /// or ToBytes.
        /// </summary>
        public CommonControlIE()
        {
        }

        public CommonControlIE(byte iei)
        {
            this.IEI = iei;
            this.Length = 0;
            this.m_value = new byte[0];
        }

        public CommonControlIE(byte iei, byte value)
        {
            this.IEI = iei;
            this.Length = 1;
            this.m_value = new byte[this.Length];
            this.m_value[0] = value;
        }

        /// <summary>
        /// Length becomes size and the value array is allocated at that size, so value must be no
        /// longer than size or Array.Copy throws. With a null value the instance keeps default
        /// fields.
        /// </summary>
        public CommonControlIE(byte iei, byte[] value, byte size)
        {
            if (value != null)
            {
                this.IEI = iei;
                this.Length = size;

                this.m_value = new byte[this.Length];
                Array.Copy(value, this.m_value, value.Length);
            }
        }

        public CommonControlIE(byte iei, byte[] value, ushort size)
        {
            if (value != null)
            {
                this.IEI = iei;

                // Lengths above 255 switch to the marker form; for example, size 300 stores Length
                // 0xFF, LengthExtended 300 and a 300-byte value.
                if (size > 255)
                {
                    this.Length = LengthIsExtendedValue;
                    this.LengthExtended = size;

                    this.m_value = new byte[this.LengthExtended];
                }
                else
                {
                    this.Length = (byte)size;
                    this.m_value = new byte[this.Length];
                }

                Array.Copy(value, this.m_value, value.Length);
            }
        }

        public CommonControlIE(byte iei, ushort[] value, ushort size)
        {
            if (value != null)
            {
                this.IEI = iei;

                // Converts the count of 16-bit items to bytes; for example, size 200 gives 400
                // bytes, which takes the extended form.
                ushort sizeShort = (ushort)(size * sizeof(ushort));

                if (sizeShort > 255)
                {
                    this.Length = LengthIsExtendedValue;
                    this.LengthExtended = sizeShort;

                    this.m_value = new byte[this.LengthExtended];
                }
                else
                {
                    this.Length = (byte)sizeShort;
                    this.m_value = new byte[this.Length];
                }

                // Each item takes 2 bytes in BitConverter order, which is the machine's byte
                // order, at offset 2 * i.
                for (int i = 0; i < value.Length; ++i)
                {
                    int index = sizeof(ushort) * i;
                    byte[] tmpValue = BitConverter.GetBytes(value[i]);

                    for (int j = 0; j < tmpValue.Length; j++)
                    {
                        this.m_value[index + j] = tmpValue[j];
                    }
                }
            }
        }

        #endregion

        #region Properties

        public byte IEI
        {
            get { return m_iei; }
            private set { m_iei = value; }
        }

        /// <summary>
        /// Encoded size including headers: a 3-byte value gives 1 + 1 + 3 = 5, and an extended
        /// 300-byte value gives 1 + 1 + 2 + 300 = 304.
        /// </summary>
        public ushort Size
        {
            get 
            {
                ushort size = 0;

                //Add the number of bytes occupied by the IEI
                size += sizeof(byte);

                //Add the number of bytes occupied by the Length
                size += sizeof(byte);

                if (this.Length == LengthIsExtendedValue)
                {
                    //Add the number of bytes occupied by the LenthExtended
                    size += sizeof(ushort);

                    //Add the number of bytes occupied by the Value
                    size += this.LengthExtended;
                }
                else
                {
                    //Add the number of bytes occupied by the Value
                    size += this.Length;
                }
                

                return size;
            }
        }

        /// <summary>
        /// Payload length only, without the identifier or length bytes, whichever length form is in
        /// use.
        /// </summary>
        public ushort ArgumentLength
        {
            get
            {
                ushort length = 0;

                if (this.Length == LengthIsExtendedValue)
                {
                    length = this.LengthExtended;
                }
                else
                {
                    length = this.Length;
                }

                return length;
            }
        }

        #endregion

        #region Methods

        public byte[] GetValue()
        {
            // Returns the stored array itself, so callers that change it also change this element.
            return m_value;
        }

        public Collection<byte> GetUInt8()
        {
            Collection<byte> returnValue = new Collection<byte>();

            foreach (byte value in this.m_value)
            {
                returnValue.Add(value);
            }

            return returnValue;
        }

        public byte GetUInt8(int startIndex)
        {
            byte returnValue = 0;

            // Indexes past the end of the value return 0 rather than throwing.
            if (this.m_value.Length > startIndex)
            {
                returnValue = this.m_value[startIndex];
            }

            return returnValue;
        }

        public Collection<ushort> GetUInt16()
        {
            Collection<ushort> returnValue = new Collection<ushort>();

            // Steps 2 bytes at a time, so this needs an even value length; an odd length makes
            // BitConverter throw on the final byte.
            for (int i = 0; i < this.m_value.Length; i += sizeof(ushort))
            {
                returnValue.Add(BitConverter.ToUInt16(this.m_value, i));
            }

            return returnValue;
        }

        public UInt16 GetUInt16(int startIndex)
        {
            UInt16 returnValue = 0;

            // 2 bytes must remain from startIndex; otherwise the result is 0.
            if (startIndex <= (this.m_value.Length - sizeof(UInt16)))
            {
                returnValue = BitConverter.ToUInt16(this.m_value, startIndex);
            }

            return returnValue;
        }

        public Int16 GetInt16(int startIndex)
        {
            Int16 returnValueOrg = 0;
            if (startIndex <= (this.m_value.Length - sizeof(Int16)))
            {
                returnValueOrg = BitConverter.ToInt16(this.m_value, startIndex);
            }

            return returnValueOrg;
        }

        public UInt32 GetUInt32(int startIndex, bool isBigEndian)
        {
            UInt32 returnValue = 0;
            
            // Treats the value as two 16-bit words, each read in BitConverter order, with the
            // first word as the high half; for example, words 1 and 2 give 0x00010002.
            if (startIndex <= (this.m_value.Length - sizeof(UInt32)))
            {
                if (isBigEndian)
                {
                    UInt32 valHigh = BitConverter.ToUInt16(this.m_value, startIndex);
                    UInt32 valLow = BitConverter.ToUInt16(this.m_value, startIndex + sizeof(UInt16));

                    returnValue = valLow + (valHigh << 16);
                }
                else
                {
                    returnValue = BitConverter.ToUInt32(this.m_value, startIndex);
                }
            }

            return returnValue;
        }

        public Int32 GetInt32(int startIndex, bool isBigEndian)
        {
            Int32 returnValue = 0;
            
            if (startIndex <= (this.m_value.Length - sizeof(UInt32)))
            {
                if (isBigEndian == false)
                {
                    returnValue = BitConverter.ToInt32(this.m_value, startIndex);
                }
                else
                {
                    UInt32 valHigh = BitConverter.ToUInt16(this.m_value, startIndex);
                    UInt32 valLow = BitConverter.ToUInt16(this.m_value, startIndex + sizeof(UInt16));

                    // Same word order as GetUInt32, but the result is signed, so a high word of
                    // 0x8000 or more gives a negative number.
                    returnValue = (int)valLow + ((int)valHigh << 16);
                }
            }

            return returnValue;
        }

        public byte[] ToBytes()
        {
            List<byte> returnValue = new List<byte>();

            returnValue.Add(this.IEI);
            returnValue.Add(this.Length);

            // The extended length is written only when the marker is present, after passing
            // through EndianConverter.ToBigEndian.
            if (this.Length == LengthIsExtendedValue)
            {
                returnValue.AddRange(BitConverter.GetBytes(EndianConverter.ToBigEndian(this.LengthExtended)));
            }

            returnValue.AddRange(this.m_value);

            return returnValue.ToArray();
        }

        /// <summary>
        /// Reads the identifier and length, the extended length when the marker is present, and
        /// then the value. It advances startIndex past everything consumed. It returns false for a
        /// null buffer or for too few bytes.
        /// </summary>
        public bool FromBytes(ref int startIndex, byte[] buffer)
        {
            bool returnValue = true;

            ushort expectedLength = 0;

            if (buffer != null)
            {
                int bytesLeft = buffer.Length - startIndex;

                if (bytesLeft >= 2)
                {
                    this.IEI = buffer[startIndex];

                    startIndex += sizeof(byte);

                    this.Length = buffer[startIndex];
                    expectedLength = this.Length;

                    startIndex += sizeof(byte);

                    bytesLeft -= ((sizeof(byte) * 2));

                    if (this.Length == LengthIsExtendedValue)
                    {
                        if (bytesLeft >= 2)
                        {
                            // The 2 bytes are converted with EndianConverter.ToLittleEndian before
                            // they are stored.
                            this.LengthExtended = EndianConverter.ToLittleEndian(BitConverter.ToUInt16(buffer, startIndex));

                            expectedLength = this.LengthExtended;

                            startIndex += sizeof(ushort);
                            bytesLeft -= sizeof(ushort);
                        }
                        else
                        {
                            returnValue = false;
                        }
                    }

                    // The value is copied only if enough bytes remain, so a short buffer leaves
                    // m_value unchanged and returns false.
                    if (bytesLeft >= expectedLength)
                    {
                        this.m_value = new byte[expectedLength];
                        Array.Copy(buffer, startIndex, this.m_value, 0, expectedLength);

                        startIndex += expectedLength;
                        bytesLeft -= expectedLength;
                    }
                    else
                    {
                        returnValue = false;
                    }
                }
                else
                {
                    returnValue = false;
                }
            }
            else
            {
                returnValue = false;
            }

            return returnValue;
        }

        #endregion
    
        #region Private methods

        /// <summary>
        /// Kept private so that callers see lengths only through Size and ArgumentLength.
        /// </summary>
        private byte Length
        {
            get { return m_length; }
            set { m_length = value; }
        }

        private ushort LengthExtended
        {
            get { return m_lengthExtended; }
            set { m_lengthExtended = value; }
        }

        #endregion
    }
}
