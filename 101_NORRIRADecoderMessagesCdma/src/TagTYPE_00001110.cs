using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using System;
using System.Text;

namespace NORRIRA.Decoder.Messages.Cdma
{
    public partial class IeInformationRecords
    {

#pragma warning disable 160003
        ///<Summary>TYPE_00001110 </Summary>
        [Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagTYPE_00001110
        {
            private byte bandClass0;

            /// <summary>
            /// BAND_CLASS_0 - set the value of the BAND_CLASS_0 field from the raw binary data in the input frame.
            /// BAND_CLASS_0 - get the value of the BAND_CLASS_0 field
            /// </summary>
            public byte BAND_CLASS_0
            {
                get
                {
                    return (bandClass0);
                }

                internal set
                {
                    bandClass0 = value;
                }
            }

            private byte bandClass1;

            /// <summary>
            /// BAND_CLASS_1 - set the value of the BAND_CLASS_1 field from the raw binary data in the input frame.
            /// BAND_CLASS_1 - get the value of the BAND_CLASS_1 field
            /// </summary>
            public byte BAND_CLASS_1
            {
                get
                {
                    return (bandClass1);
                }

                internal set
                {
                    bandClass1 = value;
                }
            }

            private byte bandClass2;

            /// <summary>
            /// BAND_CLASS_2 - set the value of the BAND_CLASS_2 field from the raw binary data in the input frame.
            /// BAND_CLASS_2 - get the value of the BAND_CLASS_2 field
            /// </summary>
            public byte BAND_CLASS_2
            {
                get
                {
                    return (bandClass2);
                }

                internal set
                {
                    bandClass2 = value;
                }
            }

            private byte bandClass3;

            /// <summary>
            /// BAND_CLASS_3 - set the value of the BAND_CLASS_3 field from the raw binary data in the input frame.
            /// BAND_CLASS_3 - get the value of the BAND_CLASS_3 field
            /// </summary>
            public byte BAND_CLASS_3
            {
                get
                {
                    return (bandClass3);
                }

                internal set
                {
                    bandClass3 = value;
                }
            }

            private byte bandClass4;

            /// <summary>
            /// BAND_CLASS_4 - set the value of the BAND_CLASS_4 field from the raw binary data in the input frame.
            /// BAND_CLASS_4 - get the value of the BAND_CLASS_4 field
            /// </summary>
            public byte BAND_CLASS_4
            {
                get
                {
                    return (bandClass4);
                }

                internal set
                {
                    bandClass4 = value;
                }
            }

            private byte bandClass5;

            /// <summary>
            /// BAND_CLASS_5 - set the value of the BAND_CLASS_5 field from the raw binary data in the input frame.
            /// BAND_CLASS_5 - get the value of the BAND_CLASS_5 field
            /// </summary>
            public byte BAND_CLASS_5
            {
                get
                {
                    return (bandClass5);
                }

                internal set
                {
                    bandClass5 = value;
                }
            }

            private byte bandClass6;

            /// <summary>
            /// BAND_CLASS_6 - set the value of the BAND_CLASS_6 field from the raw binary data in the input frame.
            /// BAND_CLASS_6 - get the value of the BAND_CLASS_6 field
            /// </summary>
            public byte BAND_CLASS_6
            {
                get
                {
                    return (bandClass6);
                }

                internal set
                {
                    bandClass6 = value;
                }
            }

            private byte bandClass7;

            /// <summary>
            /// BAND_CLASS_7 - set the value of the BAND_CLASS_7 field from the raw binary data in the input frame.
            /// BAND_CLASS_7 - get the value of the BAND_CLASS_7 field
            /// </summary>
            public byte BAND_CLASS_7
            {
                get
                {
                    return (bandClass7);
                }

                internal set
                {
                    bandClass7 = value;
                }
            }

            private byte bandClass8;

            /// <summary>
            /// BAND_CLASS_8 - set the value of the BAND_CLASS_8 field from the raw binary data in the input frame.
            /// BAND_CLASS_8 - get the value of the BAND_CLASS_8 field
            /// </summary>
            public byte BAND_CLASS_8
            {
                get
                {
                    return (bandClass8);
                }

                internal set
                {
                    bandClass8 = value;
                }
            }

            private byte bandClass9;

            /// <summary>
            /// BAND_CLASS_9 - set the value of the BAND_CLASS_9 field from the raw binary data in the input frame.
            /// BAND_CLASS_9 - get the value of the BAND_CLASS_9 field
            /// </summary>
            public byte BAND_CLASS_9
            {
                get
                {
                    return (bandClass9);
                }

                internal set
                {
                    bandClass9 = value;
                }
            }

            private byte bandClass10;

            /// <summary>
            /// BAND_CLASS_10 - set the value of the BAND_CLASS_10 field from the raw binary data in the input frame.
            /// BAND_CLASS_10 - get the value of the BAND_CLASS_10 field
            /// </summary>
            public byte BAND_CLASS_10
            {
                get
                {
                    return (bandClass10);
                }

                internal set
                {
                    bandClass10 = value;
                }
            }

            private byte reserved;

            /// <summary>
            /// RESERVED - set the value of the RESERVED field from the raw binary data in the input frame.
            /// RESERVED - get the value of the RESERVED field
            /// Filling bits.
            /// </summary>
            public byte RESERVED
            {
                get
                {
                    return (reserved);
                }

                internal set
                {
                    reserved = value;
                }
            }

            /// <Summary>Decode method of the IeInformationRecords</Summary>
            /// <param name="frame">NORRIRA Investigation input DataFrame</param>
            /// <param name="cursor">input cursor</param>
            /// <param name="context">decoder context</param>
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                BAND_CLASS_0 = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                BAND_CLASS_1 = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                BAND_CLASS_2 = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                BAND_CLASS_3 = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                BAND_CLASS_4 = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                BAND_CLASS_5 = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                BAND_CLASS_6 = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                BAND_CLASS_7 = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                BAND_CLASS_8 = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                BAND_CLASS_9 = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                BAND_CLASS_10 = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                RESERVED = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
            }
        }
#pragma warning restore 160003
    }
}
