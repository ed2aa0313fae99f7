using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using System.Text;

namespace NORRIRA.Decoder.Messages.Cdma
{
    public partial class IeInformationRecords
    {

#pragma warning disable 160003
        ///<Summary>TYPE_00001100 </Summary>
        public partial class TagTYPE_00001100
        {
            /// <summary>
            /// IMSI_CLASS - set the value of the IMSI_CLASS field from the raw binary data in the input frame.
            /// IMSI_CLASS - get the value of the IMSI_CLASS field
            /// </summary>
            public byte IMSI_CLASS
            {
                get
                {
                    return (dca);
                }

                internal set
                {
                    dca = value;
                }
            }

            /// <summary>
            /// IMSI_ADDR_NUM - set the value of the IMSI_ADDR_NUM field from the raw binary data in the input frame.
            /// IMSI_ADDR_NUM - get the value of the IMSI_ADDR_NUM field
            /// </summary>
            public byte IMSI_ADDR_NUM
            {
                get
                {
                    return (dcb);
                }

                internal set
                {
                    dcb = value;
                }
            }

            /// <summary>
            /// GALSAREN_O - set the value of the GALSAREN_O field from the raw binary data in the input frame.
            /// GALSAREN_O - get the value of the GALSAREN_O field
            /// </summary>
            public ushort GALSAREN_O
            {
                get
                {
                    return (dcc);
                }

                internal set
                {
                    dcc = value;
                }
            }

            /// <summary>
            /// IMSI_O_11_12 - set the value of the IMSI_O_11_12 field from the raw binary data in the input frame.
            /// IMSI_O_11_12 - get the value of the IMSI_O_11_12 field
            /// </summary>
            public byte IMSI_O_11_12
            {
                get
                {
                    return (dcd);
                }

                internal set
                {
                    dcd = value;
                }
            }

            /// <summary>
            /// IMSI_O_S - set the value of the IMSI_O_S field from the raw binary data in the input frame.
            /// IMSI_O_S - get the value of the IMSI_O_S field
            /// </summary>
            public ulong IMSI_O_S
            {
                get
                {
                    return (dce);
                }

                internal set
                {
                    dce = value;
                }
            }

            /// <summary>
            /// RESERVED - set the value of the RESERVED field from the raw binary data in the input frame.
            /// RESERVED - get the value of the RESERVED field
            /// Filling bits
            /// </summary>
            public byte RESERVED
            {
                get
                {
                    return (dcf);
                }

                internal set
                {
                    dcf = value;
                }
            }

            /// <Summary>Decode method of the IeInformationRecords</Summary>
            /// <param name="frame">NORRIRA Investigation input DataFrame</param>
            /// <param name="cursor">input cursor</param>
            /// <param name="context">decoder context</param>
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                // Fields are read back to back from the shared cursor in this order. The widths
                // are 1+3+10+7+34+1 = 56 bits, i.e. 7 bytes, so reordering or resizing any read
                // shifts every later field.
                IMSI_CLASS = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                // A 3-bit value ranges 0 to 7, and the 7-bit IMSI_O_11_12 ranges 0 to 127, so both
                // byte casts keep every bit.
                IMSI_ADDR_NUM = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                // A 10-bit value reaches at most 1023, which is more than a byte holds, so it is
                // kept as ushort.
                GALSAREN_O = (ushort)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10);
                IMSI_O_11_12 = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
                // At 34 bits this field is wider than 32 bits, so it needs the 64-bit read. Its
                // maximum is 2^34 - 1 = 17179869183.
                IMSI_O_S = NORRIRA.DataModel.DataBitConverter.ToUInt64BigEndian(frame.Data, cursor, 34);
                // This single filler bit brings the record to a whole 56 bits. It is still read so
                // the cursor ends past it.
                RESERVED = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            }
        }
#pragma warning restore 160003
    }
}
