using System;
using NORRIRA.Equipment.EMP.TVP.Enums;

namespace NORRIRA.Equipment.EMP.TVP
{
    /// <summary>
    /// Class representing a test code argument with its type ID.
    /// </summary>
    [Serializable]
    [CLSCompliant(false)]
    public class TvpTestCodeArgument : TvpTestCodeArgumentBase
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public TvpTestCodeArgument()
            : base()
        { }

        /// <summary>
        /// Constructor - create argument type id.
        /// </summary>
        /// <param name="element">Element to add.</param>
		public TvpTestCodeArgument(byte element)
            : base()
        {
            // The overload is chosen by the argument's static type, and that type fixes the
            // element type. new TvpTestCodeArgument(5) holds an Int32, while new
            // TvpTestCodeArgument((byte)5) holds a UInt8.
            this.AddElement(element);
		}

		/// <summary>
		/// Constructor - create argument type id.
		/// </summary>
		/// <param name="element">Element to add.</param>
        [CLSCompliant(false)]
		public TvpTestCodeArgument(sbyte element)
			: base()
		{
			this.AddElement(element);
		}

		/// <summary>
		/// Constructor - create argument type id.
		/// </summary>
		/// <param name="element">Element to add.</param>
        [CLSCompliant(false)]
		public TvpTestCodeArgument(ushort element)
			: base()
		{
			this.AddElement(element);
		}

		/// <summary>
		/// Constructor - create argument type id.
		/// </summary>
		/// <param name="element">Element to add.</param>
		public TvpTestCodeArgument(short element)
			: base()
		{
			this.AddElement(element);
		}

		/// <summary>
		/// Constructor - create argument type id.
		/// </summary>
		/// <param name="element">Element to add.</param>
        [CLSCompliant(false)]
		public TvpTestCodeArgument(uint element)
			: base()
		{
			this.AddElement(element);
		}

		/// <summary>
		/// Constructor - create argument type id.
		/// </summary>
		/// <param name="element">Element to add.</param>
		public TvpTestCodeArgument(int element)
			: base()
		{
			this.AddElement(element);
		}

		/// <summary>
		/// Constructor - create argument type id.
		/// </summary>
		/// <param name="element">Element to add.</param>
		public TvpTestCodeArgument(float element)
			: base()
		{
			this.AddElement(element);
		}

		/// <summary>
		/// Constructor - create argument type id.
		/// </summary>
		/// <param name="element">Element to add.</param>
		public TvpTestCodeArgument(string element)
			: base()
		{
            this.AddElement(element);
		}

        /// <summary>
        /// Add element.
        /// </summary>
        /// <param name="element">Element to add.</param>
        /// <returns>
        /// <c>true</c> if element added, <c>false</c> - otherwise.
        /// </returns>
        public bool AddElement(byte element)
        {
            return AddElementOfType(element, TvpProbeDataIdType.UInt8);
        }

        /// <summary>
        /// Add element.
        /// </summary>
        /// <param name="element">Element to add.</param>
        /// <returns>
        /// <c>true</c> if element added, <c>false</c> - otherwise.
        /// </returns>
        [CLSCompliant(false)]
        public bool AddElement(sbyte element)
        {
            return AddElementOfType(element, TvpProbeDataIdType.Int8);
        }

        /// <summary>
        /// Add element.
        /// </summary>
        /// <param name="element">Element to add.</param>
        /// <returns>
        /// <c>true</c> if element added, <c>false</c> - otherwise.
        /// </returns>
        [CLSCompliant(false)]
        public bool AddElement(ushort element)
        {
            return AddElementOfType(element, TvpProbeDataIdType.UInt16);
        }

        /// <summary>
        /// Add element.
        /// </summary>
        /// <param name="element">Element to add.</param>
        /// <returns>
        /// <c>true</c> if element added, <c>false</c> - otherwise.
        /// </returns>
        public bool AddElement(short element)
        {
            return AddElementOfType(element, TvpProbeDataIdType.Int16);
        }

        /// <summary>
        /// Add element.
        /// </summary>
        /// <param name="element">Element to add.</param>
        /// <returns>
        /// <c>true</c> if element added, <c>false</c> - otherwise.
        /// </returns>
        [CLSCompliant(false)]
        public bool AddElement(uint element)
        {
            return AddElementOfType(element, TvpProbeDataIdType.UInt32);
        }

        /// <summary>
        /// Add element.
        /// </summary>
        /// <param name="element">Element to add.</param>
        /// <returns>
        /// <c>true</c> if element added, <c>false</c> - otherwise.
        /// </returns>
        public bool AddElement(int element)
        {
            return AddElementOfType(element, TvpProbeDataIdType.Int32);
        }

        /// <summary>
        /// Add element.
        /// </summary>
        /// <param name="element">Element to add.</param>
        /// <returns>
        /// <c>true</c> if element added, <c>false</c> - otherwise.
        /// </returns>
        public bool AddElement(float element)
        {
            return AddElementOfType(element, TvpProbeDataIdType.Float32);
        }

        /// <summary>
        /// Add element.
        /// </summary>
        /// <param name="element">Element to add.</param>
        /// <returns>
        /// <c>true</c> if element added, <c>false</c> - otherwise.
        /// </returns>
        public bool AddElement(string element)
        {
            return AddElementOfType(element, TvpProbeDataIdType.NullString);
        }

        #region TvpTestCodeArgumentBase

        /// <summary>
        /// Get length of argument.
        /// </summary>
        public override uint Length
        {
            get
            {
                //encode the IE size
                int ieSize = 0;

                int numberOfElements = NumberOfElements;

                switch (ElementType)
                {
                    case TvpProbeDataIdType.NullString:
                        {
                            // calculate string total length (each string is null terminated)
                            foreach (string element in Elements)
                            {
                                // Each character takes one ASCII byte. For example, the strings
                                // "ab" and "c" give 3 + 2 = 5 bytes.
                                ieSize += (element.Length + 1);
                            }
                            break;
                        }

                    case TvpProbeDataIdType.Float32:
                        {
                            // Three Float32 elements take 12 bytes.
                            ieSize = 4 * numberOfElements;
                            break;
                        }

                    case TvpProbeDataIdType.UInt32:
                    case TvpProbeDataIdType.Int32:
                        {
                            ieSize = 4 * numberOfElements;
                            break;
                        }

                    case TvpProbeDataIdType.UInt16:
                    case TvpProbeDataIdType.Int16:
                        {
                            ieSize = 2 * numberOfElements;
                            break;
                        }

                    case TvpProbeDataIdType.UInt8:
                    case TvpProbeDataIdType.Int8:
                        {
                            ieSize = numberOfElements;
                            break;
                        }

                    default:
                        {
                            break;
                        }
                }

                // The result covers only the element values. It leaves out the element count and
                // the bytes written by base.ToBytes. It is 0 for Custom and for any type not
                // listed here.
                return (uint)ieSize;
            }
        }

        /// <summary>
        /// Serialize the test code argument.
        /// </summary>
        /// <returns></returns>
        public override byte[] ToBytes()
        {
            System.Collections.Generic.List<byte> testCodeArgument = new System.Collections.Generic.List<byte>();

            // The base bytes go first, then the element count, then the values. FromBytes reads
            // them back in that same order, so the order here must not change.
            testCodeArgument.AddRange(base.ToBytes());

            // put first the number of elements
            testCodeArgument.AddRange(BitConverter.GetBytes(NumberOfElements));

            switch (ElementType)
            {
                // Custom writes only the element count and no values.
                case TvpProbeDataIdType.Custom:
                    break;

                case TvpProbeDataIdType.NullString:
                    {
                        System.Text.ASCIIEncoding encoding = new System.Text.ASCIIEncoding();
                        foreach (string element in Elements)
                        {
                            // ASCIIEncoding writes exactly one byte per character, which keeps the
                            // output in step with Length. Characters outside ASCII are written as
                            // '?'.
                            testCodeArgument.AddRange(encoding.GetBytes(element));
                            testCodeArgument.Add(0); // null character at the end (marks the end of string)
                        }

                        break;
                    }

                case TvpProbeDataIdType.Int8:
                    {
                        foreach (sbyte element in Elements)
                        {
                            // The cast keeps the two's-complement bit pattern, so -1 is written as
                            // 0xFF. The matching (sbyte) cast in FromBytes turns 0xFF back into
                            // -1.
                            testCodeArgument.Add((byte)element);
                        }

                        break;
                    }

                case TvpProbeDataIdType.UInt8:
                    {
                        foreach (byte element in Elements)
                        {
                            testCodeArgument.Add(element);
                        }

                        break;
                    }

                case TvpProbeDataIdType.Int16:
                    {
                        foreach (short element in Elements)
                        {
                            testCodeArgument.AddRange(BitConverter.GetBytes(element));
                        }

                        break;
                    }

                case TvpProbeDataIdType.UInt16:
                    {
                        foreach (ushort element in Elements)
                        {
                            testCodeArgument.AddRange(BitConverter.GetBytes(element));
                        }

                        break;
                    }

                case TvpProbeDataIdType.Int32:
                    {
                        foreach (int element in Elements)
                        {
                            testCodeArgument.AddRange(BitConverter.GetBytes(element));
                        }

                        break;
                    }

                case TvpProbeDataIdType.UInt32:
                    {
                        foreach (uint element in Elements)
                        {
                            testCodeArgument.AddRange(BitConverter.GetBytes(element));
                        }

                        break;
                    }

                case TvpProbeDataIdType.Float32:
                    {
                        foreach (float element in Elements)
                        {
                            testCodeArgument.AddRange(BitConverter.GetBytes(element));
                        }

                        break;
                    }
            }

            return testCodeArgument.ToArray();
        }

        /// <summary>
        /// Deserialize the test code argument.
        /// </summary>
        /// <param name="startIndex"></param>
        /// <param name="buffer"></param>
        public override bool FromBytes(ref int startIndex, byte[] buffer)
        {
            if (!base.FromBytes(ref startIndex, buffer))
            {
                return false;
            }

            int bytesLeft = (buffer.Length - startIndex);

            // With two or fewer bytes left, this returns true without reading the count or moving
            // startIndex, so the argument keeps no decoded elements.
            if (bytesLeft <= 2)
            {
                return true;
            }

            // get number of elements
            ushort numberOfElements = BitConverter.ToUInt16(buffer, startIndex);
            // The count is read as a 16-bit unsigned value in BitConverter's machine byte order.
            startIndex += 2;
            bytesLeft -= 2;

            // get argument elements
            for (ushort elementCount = numberOfElements; elementCount > 0; elementCount--)
            {
                // The switch runs once per counted element. A type that is not listed consumes
                // nothing, so the loop runs out and returns true.
                switch (ElementType)
                {
                    // Custom values have no known encoding, so any nonzero count fails the decode.
                    // A zero count never enters the loop, so that case still returns true.
                    case TvpProbeDataIdType.Custom:
                        {
                            return false;
                        }

                    case TvpProbeDataIdType.UInt8:
                        {
                            // Each case checks the remaining bytes before reading, so a short
                            // buffer returns false instead of letting BitConverter or the index
                            // throw. Elements decoded before the failure stay added, and
                            // startIndex is left at the element that did not fit.
                            if (bytesLeft < 1)
                            {
                                return false;
                            }

                            AddElement(buffer[startIndex]);
                            startIndex += 1;
                            bytesLeft -= 1;
                            break;
                        }

                    case TvpProbeDataIdType.Int8:
                        {
                            if (bytesLeft < 1)
                            {
                                return false;
                            }

                            // The byte is reinterpreted as signed, so 0xFF decodes to -1.
                            AddElement((sbyte)buffer[startIndex]);
                            startIndex += 1;
                            bytesLeft -= 1;
                            break;
                        }

                    case TvpProbeDataIdType.Int16:
                        {
                            if (bytesLeft < 2)
                            {
                                return false;
                            }

                            AddElement(BitConverter.ToInt16(buffer, startIndex));
                            startIndex += 2;
                            bytesLeft -= 2;
                            break;
                        }

                    case TvpProbeDataIdType.UInt16:
                        {
                            if (bytesLeft < 2)
                            {
                                return false;
                            }

                            AddElement(BitConverter.ToUInt16(buffer, startIndex));
                            startIndex += 2;
                            bytesLeft -= 2;
                            break;
                        }

                    case TvpProbeDataIdType.Int32:
                        {
                            if (bytesLeft < 4)
                            {
                                return false;
                            }

                            AddElement(BitConverter.ToInt32(buffer, startIndex));
                            startIndex += 4;
                            bytesLeft -= 4;
                            break;
                        }

                    case TvpProbeDataIdType.UInt32:
                        {
                            if (bytesLeft < 4)
                            {
                                return false;
                            }

                            AddElement(BitConverter.ToUInt32(buffer, startIndex));
                            startIndex += 4;
                            bytesLeft -= 4;
                            break;
                        }

                    case TvpProbeDataIdType.Float32:
                        {
                            if (bytesLeft < 4)
                            {
                                return false;
                            }

                            AddElement(BitConverter.ToSingle(buffer, startIndex));
                            startIndex += 4;
                            bytesLeft -= 4;
                            break;
                        }

                    case TvpProbeDataIdType.NullString:
                        {
                            // retrieve the null character
                            int endOfString = Array.IndexOf(buffer, (byte)0, startIndex);
                            // With no zero byte after startIndex the string has no terminator, so
                            // decoding stops with false.
                            if (endOfString == -1)
                            {
                                return false;
                            }

                            // number of characters of the string
                            int count = endOfString - startIndex;

                            // read
                            System.Text.ASCIIEncoding encoding = new System.Text.ASCIIEncoding();
                            // For example, bytes 'h','i',0 starting at index 10 give endOfString
                            // 12 and count 2, so the string is "hi" and startIndex moves to 13,
                            // past the terminator.
                            string stringArgument = encoding.GetString(buffer, startIndex, count);

                            // add the value
                            AddElement(stringArgument);

                            // skip also null character
                            startIndex += (count + 1);
                            bytesLeft -= count;
                            break;
                        }
                }
            }

            return true;
        }

        #endregion

        #region Internal methods

        /// <summary>
        /// Add element of known type (start adding elements of given type)
        /// </summary>
        /// <param name="element">Element to add.</param>
        /// <param name="type">Type of the element.</param>
        /// <returns>
        /// <c>true</c> if element added, <c>false</c> - otherwise.
        /// </returns>
        private bool AddElementOfType(object element, TvpProbeDataIdType type)
        {
            // The first element added fixes ElementType for the whole list. A later element of
            // another type returns false and leaves the list unchanged. For example, AddElement(1)
            // followed by AddElement((short)2) keeps a single Int32 element.
            bool result = false;

            // if the element list is empty we can set current data type as the type of the elements to add
            // - this allows adding both single and multiple elements.
            if (this.Elements.Count == 0)
            {
                // An empty list takes on the incoming type, which lets single and multiple
                // elements share one path.
                this.ElementType = type;
            }

            // add the element only if it's the same type as previously added ones
            if (this.ElementType == type)
            {
                // Add the element to the list
                result = base.AddElement(element);
            }

            // False means either the type did not match or base.AddElement refused the element.
            return result;
        }

        #endregion Internal methods
    }

    /// <summary>
    /// Class representing a test code arguments set. Contains several 
    /// test code arguments of type TvpTestCodeArgument (required by TVP protocol).
    /// </summary>
    [Serializable]
    [CLSCompliant(false)]
    public class TvpTestCodeArguments : TvpTestCodeArgumentsBase
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public TvpTestCodeArguments(CallbackId callbackId, ushort testCodeNumber)
            : base(callbackId)
        {
            // The test code number and the callback id both identify the test code and are sent
            // back from the probe.
            this.TestCodeNumber = testCodeNumber;
        }

        /// <summary>
        /// Get or set callback id (identifies the test code(s) and is sent back from the probe).
        /// </summary>
        public new CallbackId CallbackId
        {
            get
            {
                // Both accessors forward to the base property, so there is only one stored value
                // whichever type the caller uses.
                return base.CallbackId;
            }
            set
            {
                base.CallbackId = value;
            }
        }

        /// <summary>
        /// Get or set test code number (identifies the test code(s) and is sent back from the probe).
        /// </summary>
        public new ushort TestCodeNumber
        {
            get
            {
                return base.TestCodeNumber;
            }
            set
            {
                base.TestCodeNumber = value;
            }
        }

        /// <summary>
        /// Add argument to arguments list.
        /// </summary>
        /// <param name="argument"></param>
        public void AddArgument(TvpTestCodeArgument argument)
        {
            // Only TvpTestCodeArgument instances can be added through this public method.
            base.AddArgument(argument);
        }

        /// <summary>
        /// Create new test code argument.
        /// </summary>
        /// <returns></returns>
        protected override TvpTestCodeArgumentBase CreateArgument()
        {
            // The new argument is empty, and its element type stays unset until its first element
            // is added.
            return new TvpTestCodeArgument();
        }
    }
}
