using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Quavilor
{
    /// <summary>
    /// IE Quavilor registered PLMN (GALSAREN and MNC)
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable]
    public class IeQuavilorRegisteredPlmn
    {
        byte galsarenBcdDigit2;
        byte galsarenBcdDigit1;
        byte mncBcdDigit1;
        byte galsarenBcdDigit3;
        byte mncBcdDigit3;
        byte mncBcdDigit2;
        byte dummyGalsaren;
        byte dummyMnc;

        /// <summary>
        /// Registered GALSAREN, BCD digit 2
        /// </summary>
        public byte GalsarenBcdDigit2
        {
            get
            {
                return galsarenBcdDigit2;
            }
            internal set
            {
                galsarenBcdDigit2 = value;
            }
        }

        /// <summary>
        /// Registered GALSAREN, BCD digit 1
        /// </summary>
        public byte GalsarenBcdDigit1
        {
            get
            {
                return galsarenBcdDigit1;
            }
            internal set
            {
                galsarenBcdDigit1 = value;
            }
        }

        /// <summary>
        /// Registered MNC, BCD digit 1
        /// </summary>
        public byte MncBcdDigit1
        {
            get
            {
                return mncBcdDigit1;
            }
            internal set
            {
                mncBcdDigit1 = value;
            }
        }

        /// <summary>
        /// Registered GALSAREN, BCD digit 3
        /// </summary>
        public byte GalsarenBcdDigit3
        {
            get
            {
                return galsarenBcdDigit3;
            }
            internal set
            {
                galsarenBcdDigit3 = value;
            }
        }

        /// <summary>
        /// Registered MNC, BCD digit 3
        /// </summary>
        public byte MncBcdDigit3
        {
            get
            {
                return mncBcdDigit3;
            }
            internal set
            {
                mncBcdDigit3 = value;
            }
        }

        /// <summary>
        /// Registered MNC, BCD digit 2
        /// </summary>
        public byte MncBcdDigit2
        {
            get
            {
                return mncBcdDigit2;
            }
            internal set
            {
                mncBcdDigit2 = value;
            }
        }

        /// <summary>
        /// Always 0
        /// </summary>
        public byte DummyGalsaren
        {
            get
            {
                return dummyGalsaren;
            }
            internal set
            {
                dummyGalsaren = value;
            }
        }

        /// <summary>
        /// Always 0
        /// </summary>
        public byte DummyMnc
        {
            get
            {
                return dummyMnc;
            }
            internal set
            {
                dummyMnc = value;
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
            GalsarenBcdDigit2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            GalsarenBcdDigit1 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            MncBcdDigit1 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            GalsarenBcdDigit3 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            MncBcdDigit3 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            MncBcdDigit2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            DummyGalsaren = (byte)0;
            DummyMnc = (byte)0;
        }

        /// <summary>
        /// Gets GALSAREN value
        /// </summary>
        public ushort Galsaren
        {
            get
            {
                return CombineBcd(GalsarenBcdDigit1, GalsarenBcdDigit2, GalsarenBcdDigit3);
            }
        }

        /// <summary>
        /// Gets MNC value
        /// </summary>
        public ushort Mnc
        {
            get
            {
                return CombineBcd(MncBcdDigit1, MncBcdDigit2, MncBcdDigit3);
            }
        }

        private static ushort CombineBcd(byte bcdDigit1, byte bcdDigit2, byte bcdDigit3)
        {
            int result =
                BcdHelper.DigitAt(0, bcdDigit1) * 100 +
                BcdHelper.DigitAt(0, bcdDigit2) * 10 +
                BcdHelper.DigitAt(0, bcdDigit3);
            return (ushort)result;
        }
    }
}
