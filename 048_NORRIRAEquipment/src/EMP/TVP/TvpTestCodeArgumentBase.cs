/*
 * Base class for a test-code argument that keeps a number, an element type and an untyped list of
 * elements. It provides the 7-byte header serialization, which is Number (2), Length (4) and
 * ElementType (1), in BitConverter byte order. Subclasses supply Length and NumberOfElements and
 * extend ToBytes and FromBytes with their element data, adding elements through AddElement.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Collections.ObjectModel;

using NORRIRA.Equipment.EMP.TVP.Enums;

namespace NORRIRA.Equipment.EMP.TVP
{
    [Serializable]
    [System.CLSCompliant(false)]
    public class TvpTestCodeArgumentBase
    {
        #region Member variables

        private ushort m_number;
        private TvpProbeDataIdType m_elementType;
        private Collection<object> m_elements;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the TvpTestCodeArgumentBase class.
        /// </summary>
        public TvpTestCodeArgumentBase()
        {
            m_elements = new Collection<object>();

            Number = 0;
            ElementType = TvpProbeDataIdType.Custom;
        }

        #endregion

        #region Properties

        public ReadOnlyCollection<object> Elements 
        {
            // A new read-only wrapper is created on each call; it reflects later changes to the
            // list but cannot modify it.
            get { return new ReadOnlyCollection<object>(m_elements); }
        }

        public ushort Number
        {
            get { return m_number; }
            internal set { m_number = value; }
        }

        public TvpProbeDataIdType ElementType 
        {
            get { return m_elementType; }
            // Defaults to Custom in this constructor; subclasses set their own type.
            protected set { m_elementType = value; } 
        }

        /// <summary>
        /// Counts 2 + 4 + 1 + 2 = 9 header bytes, which is the 7-byte base header plus a 16-bit
        /// element field, plus Length; an argument whose Length is 3 gives 12.
        /// </summary>
        public ushort Size
        {
            get
            {
                ushort returnValue = 0;

                returnValue += sizeof(ushort);
                returnValue += sizeof(uint);
                returnValue += sizeof(byte);
                returnValue += sizeof(ushort);

                returnValue += (ushort)Length;

                return returnValue;
            }
        }

        public virtual uint Length
        {
            // Zero here, so an argument with no subclass data serializes its length field as 0.
            get { return 0; }
        }

        public virtual ushort NumberOfElements {
            get { return (ushort)m_elements.Count; }
        }

        #endregion

        #region Methods

        public virtual byte[] ToBytes()
        {
            List<byte> returnValue = new List<byte>();

            returnValue.AddRange(BitConverter.GetBytes(Number));
            returnValue.AddRange(BitConverter.GetBytes(Length));
            returnValue.Add((byte)this.ElementType);

            return returnValue.ToArray();
        }

        public virtual bool FromBytes(ref int startIndex, byte[] buffer)
        {
            bool returnValue = false;

            if (buffer != null)
            {
                int bytesLeft = buffer.Length - startIndex;

                // 7 bytes are needed: 2 for Number, 4 for the length and 1 for ElementType.
                if (bytesLeft >= 7)
                {
                    this.Number = BitConverter.ToUInt16(buffer, startIndex);
                    startIndex += sizeof(ushort);

                    uint length = BitConverter.ToUInt32(buffer, startIndex);
                    startIndex += sizeof(uint);

                    bytesLeft -= 6;

                    // The length read above is used only for this check and is not stored. If the
                    // check fails, false is returned with Number already set and startIndex
                    // already moved 6 bytes.
                    if (bytesLeft >= length)
                    {
                        this.ElementType = (TvpProbeDataIdType)buffer[startIndex];
                        startIndex += sizeof(byte);
                        bytesLeft -= 1;

                        returnValue = true;
                    }
                }
            }

            return returnValue;
        }

        protected bool AddElement(object element)
        {
            bool returnValue = false;

            // Null elements are rejected and false is returned, so the list never holds null.
            if (element != null)
            {
                m_elements.Add(element);
                returnValue = true;
            }

            return returnValue;
        }

        protected void RemoveAllElements()
        {
            m_elements.Clear();
        }

        #endregion
    }
}
