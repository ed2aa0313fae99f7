/*
 * Holds a list of CommonControlIE elements as a test-code argument and converts it to and from
 * bytes. ToBytes writes the base header, then a 16-bit field holding the total encoded byte size
 * of all elements, then each element. FromBytes reads the same layout back and uses that field as
 * a byte budget for parsing elements. AddIE stores elements in the base collection, so Length,
 * ToBytes and FromBytes all work on the same list.
 */
using System;
using System.Collections.Generic;
using System.Text;

using NORRIRA.Equipment.EMP.TVP.Enums;

namespace NORRIRA.Equipment.EMP.TVP.CommonControl
{
    [Serializable]
    [System.CLSCompliant(false)]
    public class CommonControlArg : TvpTestCodeArgumentBase
    {
        #region Constructors

        public CommonControlArg() : base()
        {
            ElementType = TvpProbeDataIdType.UInt8;
        }


        #endregion

        #region Methods

        public bool AddIE(CommonControlIE ie)
        {
            return AddElement(ie);
        }

        #endregion

        #region Properties

        public override uint Length
        {
            get
            {
                uint returnValue = 0;

                // Sums full encoded sizes, headers included; for example, values of 1 and 300
                // bytes give 3 + 304 = 307.
                foreach (CommonControlIE ie in Elements)
                {
                    returnValue += ie.Size;
                }

                return returnValue;
            }
        }

        public override ushort NumberOfElements
        {
            // Returns the byte total rather than a count, so ToBytes writes the same number that
            // FromBytes later reads as its byte budget.
            get { return (ushort)(this.Length); }
        }

        #endregion

        #region TvpTestCodeArgumentBase Members

        public override byte[] ToBytes()
        {
            List<byte> returnValue = new List<byte>();

            returnValue.AddRange(base.ToBytes());
            // For one IE with a 1-byte value, the output is 7 base bytes, 2 for this field and 3
            // for the IE: 12 bytes in all.
            returnValue.AddRange(BitConverter.GetBytes(NumberOfElements));

            foreach (CommonControlIE ie in Elements)
            {
                returnValue.AddRange(ie.ToBytes());
            }

            return returnValue.ToArray();
        }

        public override bool FromBytes(ref int startIndex, byte[] buffer)
        {
            bool returnValue = base.FromBytes(ref startIndex, buffer);

            // The final break means this loop runs at most once.
            while (returnValue == true)
            {
                int bytesLeft = buffer.Length - startIndex;

                // With 2 bytes or fewer left there is no element section, and the base result is
                // returned with no elements added.
                if (bytesLeft > 2)
                {
                    ushort nrOfElements = BitConverter.ToUInt16(buffer, startIndex);

                    startIndex += sizeof(ushort);
                    bytesLeft -= 2;

                    if (nrOfElements < bytesLeft)
                    {
                        int elementBytesLeft = nrOfElements;

                        while (elementBytesLeft > 0)
                        {
                            CommonControlIE ie = new CommonControlIE();
                            int ieStartIndex = startIndex;

                            if(ie.FromBytes(ref startIndex, buffer))
                            {
                                AddIE(ie);
                            }
                            else
                            {
                                break;
                            }

                            // A budget of 5 is used up after one IE with a 3-byte value. A failing
                            // IE ends the loop but keeps the earlier elements and the true result.
                            elementBytesLeft -= (startIndex - ieStartIndex);
                        }
                    }
                    else
                    {
                        returnValue = false;
                    }
                }

                break;
            }

            return returnValue;
        }

        #endregion
    }
}
