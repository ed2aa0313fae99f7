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
        ///<Summary>TYPE_00010000 </Summary>
        [Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public partial class TagTYPE_00010000
        {
            ///<Summary>P_REV_LESS_THAN_4</Summary>
            [Serializable()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public class TagP_REV_LESS_THAN_4
            {
                private byte opMode0;

                /// <summary>
                /// P_REV_LESS_THAN_4_OP_MODE0 - set the value of the P_REV_LESS_THAN_4_OP_MODE0 field from the raw binary data in the input frame.
                /// P_REV_LESS_THAN_4_OP_MODE0 - get the value of the P_REV_LESS_THAN_4_OP_MODE0 field
                /// </summary>
                public byte P_REV_LESS_THAN_4_OP_MODE0
                {
                    get
                    {
                        return (opMode0);
                    }

                    internal set
                    {
                        opMode0 = value;
                    }
                }

                private byte opMode1;

                /// <summary>
                /// P_REV_LESS_THAN_4_OP_MODE1 - set the value of the P_REV_LESS_THAN_4_OP_MODE1 field from the raw binary data in the input frame.
                /// P_REV_LESS_THAN_4_OP_MODE1 - get the value of the P_REV_LESS_THAN_4_OP_MODE1 field
                /// </summary>
                public byte P_REV_LESS_THAN_4_OP_MODE1
                {
                    get
                    {
                        return (opMode1);
                    }

                    internal set
                    {
                        opMode1 = value;
                    }
                }

                private byte opMode2;

                /// <summary>
                /// OP_MODE2 - set the value of the OP_MODE2 field from the raw binary data in the input frame.
                /// OP_MODE2 - get the value of the OP_MODE2 field
                /// </summary>
                public byte OP_MODE2
                {
                    get
                    {
                        return (opMode2);
                    }

                    internal set
                    {
                        opMode2 = value;
                    }
                }

                private byte opMode3;

                /// <summary>
                /// OP_MODE3 - set the value of the OP_MODE3 field from the raw binary data in the input frame.
                /// OP_MODE3 - get the value of the OP_MODE3 field
                /// </summary>
                public byte OP_MODE3
                {
                    get
                    {
                        return (opMode3);
                    }

                    internal set
                    {
                        opMode3 = value;
                    }
                }

                private byte opMode4;

                /// <summary>
                /// OP_MODE4 - set the value of the OP_MODE4 field from the raw binary data in the input frame.
                /// OP_MODE4 - get the value of the OP_MODE4 field
                /// </summary>
                public byte OP_MODE4
                {
                    get
                    {
                        return (opMode4);
                    }

                    internal set
                    {
                        opMode4 = value;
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

                /// <Summary>Decode method of the ASN1__._TagP_REV_LESS_THAN_4</Summary>
                /// <param name="frame">NORRIRA Investigation input DataFrame</param>
                /// <param name="cursor">input cursor</param>
                /// <param name="context">decoder context</param>
                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                {
                    P_REV_LESS_THAN_4_OP_MODE0 = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    P_REV_LESS_THAN_4_OP_MODE1 = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    OP_MODE2 = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    OP_MODE3 = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    OP_MODE4 = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    RESERVED = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                }

                ///<Summary>   Constructor of ASN1__._TagP_REV_LESS_THAN_4 type       </Summary>
                public TagP_REV_LESS_THAN_4()
                {
                }
            }

            private TagP_REV_LESS_THAN_4 optionalPRevLessThan4;

            /// <summary>
            /// OptionalP_REV_LESS_THAN_4 -set the value of the OptionalP_REV_LESS_THAN_4 field from the raw binary data in the input frame.
            /// OptionalP_REV_LESS_THAN_4 -get the value of the OptionalP_REV_LESS_THAN_4 field
            /// </summary>
            public TagP_REV_LESS_THAN_4 OptionalP_REV_LESS_THAN_4
            {
                get
                {
                    return (optionalPRevLessThan4);
                }

                internal set
                {
                    optionalPRevLessThan4 = value;
                }
            }

            private TagP_REV_MORE_THAN_3 optionalPRevMoreThan3;

            public TagP_REV_MORE_THAN_3 OptionalP_REV_MORE_THAN_3
            {
                get
                {
                    return (optionalPRevMoreThan3);
                }

                internal set
                {
                    optionalPRevMoreThan3 = value;
                }
            }

            /// <Summary>Decode method of the IeInformationRecords</Summary>
            /// <param name="frame">NORRIRA Investigation input DataFrame</param>
            /// <param name="cursor">input cursor</param>
            /// <param name="context">decoder context</param>
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                if (context.GetHistoricalValueOrDefault(NORRIRA.Decoder.Framework.DecoderHistoricalValueType.ProtocolRevisionInUse, 6) <= 3)
                {
                    IeInformationRecords.TagTYPE_00010000.TagP_REV_LESS_THAN_4 lessThan4 = new IeInformationRecords.TagTYPE_00010000.TagP_REV_LESS_THAN_4();
                    lessThan4.Decode(frame, cursor, context);
                    OptionalP_REV_LESS_THAN_4 = lessThan4;
                    return;
                }

                IeInformationRecords.TagTYPE_00010000.TagP_REV_MORE_THAN_3 moreThan3 = new IeInformationRecords.TagTYPE_00010000.TagP_REV_MORE_THAN_3();
                moreThan3.Decode(frame, cursor, context);
                OptionalP_REV_MORE_THAN_3 = moreThan3;
            }

            ///<Summary>   Constructor of ASN1__._TagTYPE_00010000 type       </Summary>
            public TagTYPE_00010000()
            {
            }
        }
#pragma warning restore 160003
    }
}
