namespace NORRIRA.Decoder.Messages.BraneNia
{
    using System;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.DataModel;
    public partial class TvpInternalCommonControlReportRsp
    {
        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagNO_NORRIRA
        {
            private ushort fnn;

            /// <summary>
            /// Field value. 
            /// </summary>
            public ushort value
            {
                get
                {
                    return this.fnn;
                }
                internal set
                {
                    this.fnn = value;
                }
            }

            private ushort fno;

            /// <summary>
            /// Field result. 
            /// </summary>
            public ushort result
            {
                get
                {
                    return this.fno;
                }
                internal set
                {
                    this.fno = value;
                }
            }

            private ushort fnp;

            /// <summary>
            /// Field dataLen. 
            /// </summary>
            public ushort dataLen
            {
                get
                {
                    return this.fnp;
                }
                internal set
                {
                    this.fnp = value;
                }
            }

            private ushort fnq;

            /// <summary>
            /// Field arguments. 
            /// </summary>
            public ushort arguments
            {
                get
                {
                    return this.fnq;
                }
                internal set
                {
                    this.fnq = value;
                }
            }

            private uint fnr;

            /// <summary>
            /// Field dataByteSize. 
            /// </summary>
            public uint dataByteSize
            {
                get
                {
                    return this.fnr;
                }
                internal set
                {
                    this.fnr = value;
                }
            }

            private byte fns;

            /// <summary>
            /// Field dataIDType. 
            /// </summary>
            public byte dataIDType
            {
                get
                {
                    return this.fns;
                }
                internal set
                {
                    this.fns = value;
                }
            }

            private ushort fnt;

            /// <summary>
            /// Field noOfDataElems. 
            /// </summary>
            public ushort noOfDataElems
            {
                get
                {
                    return this.fnt;
                }
                internal set
                {
                    this.fnt = value;
                }
            }

            private IeTvpContentArray fnu;

            /// <summary>
            /// Field Contents. 
            /// </summary>
            public IeTvpContentArray Contents
            {
                get
                {
                    return this.fnu;
                }
                internal set
                {
                    this.fnu = value;
                }
            }

            /// <summary>
            /// Method that decodes the tag.
            /// </summary>
            /// <param name="frame">A <see cref="NORRIRA.DataModel.DataFrame"/>.</param>
            /// <param name="cursor">A <see cref="NORRIRA.DataModel.Cursor"/>.</param>
            /// <param name="context">A 
            ///     <see cref="NORRIRA.Decoder.Framework.DecoderContext"/>.
            /// </param>
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                this.value = NORRIRA.DataModel.DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                this.result = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                this.dataLen = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                this.arguments = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                this.dataByteSize = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                this.dataIDType = NORRIRA.DataModel.DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
                this.noOfDataElems = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                IeTvpContentArray tmpFnw;
                tmpFnw = new IeTvpContentArray();
                tmpFnw.Decode(frame, cursor, context, ((ushort)((cursor.BitsLeft / (ushort)8))));
                this.Contents = tmpFnw;
            }

            /// <summary>
            /// Creates a new TagNO_NORRIRA instance.
            /// </summary>
            public TagNO_NORRIRA()
            {
            }
        }
    }
}
