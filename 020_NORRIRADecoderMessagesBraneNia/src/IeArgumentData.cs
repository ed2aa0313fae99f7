using System;
using System.Collections.Generic;
using System.Text;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeArgumentData
    {
        private System.Collections.ObjectModel.ReadOnlyCollection<argumentsElement> m_arguments;
        public System.Collections.ObjectModel.ReadOnlyCollection<argumentsElement> arguments
        {
            get
            {
                if (m_arguments == null)
                {
                    m_arguments = new ReadOnlyCollection<argumentsElement>((IList<argumentsElement>)new List<argumentsElement>());
                }
                return m_arguments;
            }
            internal set { m_arguments = value; }
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class argumentsElement
        {
            private ushort m_argumentNr;
            public ushort argumentNr
            {
                get { return m_argumentNr; }
                internal set { m_argumentNr = value; }
            }

            private uint m_argumentLength;
            public uint argumentLength
            {
                get { return m_argumentLength; }
                internal set { m_argumentLength = value; }
            }

            private byte m_elementType;
            public byte elementType
            {
                get { return m_elementType; }
                internal set { m_elementType = value; }
            }

            private ushort m_noOfDataElems;
            public ushort noOfDataElems
            {
                get { return m_noOfDataElems; }
                internal set { m_noOfDataElems = value; }
            }

            private IeTvpContentArrayUint16 m_optionalContentsUint16;
            public IeTvpContentArrayUint16 OptionalContentsUint16
            {
                get { return m_optionalContentsUint16; }
                internal set { m_optionalContentsUint16 = value; }
            }

            private IeTvpContentArrayInt16 m_optionalContentsInt16;
            public IeTvpContentArrayInt16 OptionalContentsInt16
            {
                get { return m_optionalContentsInt16; }
                internal set { m_optionalContentsInt16 = value; }
            }

            private IeTvpContentArrayUint32 m_optionalContentsUint32;
            public IeTvpContentArrayUint32 OptionalContentsUint32
            {
                get { return m_optionalContentsUint32; }
                internal set { m_optionalContentsUint32 = value; }
            }

            private IeTvpContentArrayInt32 m_optionalContentsInt32;
            public IeTvpContentArrayInt32 OptionalContentsInt32
            {
                get { return m_optionalContentsInt32; }
                internal set { m_optionalContentsInt32 = value; }
            }

            private IeTvpContentArray m_optionalContentsUint8;
            public IeTvpContentArray OptionalContentsUint8
            {
                get { return m_optionalContentsUint8; }
                internal set { m_optionalContentsUint8 = value; }
            }

            private IeTvpContentArrayInt8 m_optionalContentsInt8;
            public IeTvpContentArrayInt8 OptionalContentsInt8
            {
                get { return m_optionalContentsInt8; }
                internal set { m_optionalContentsInt8 = value; }
            }

            private IeAsciiString_8bit m_optionaldata;
            public IeAsciiString_8bit Optionaldata
            {
                get { return m_optionaldata; }
                internal set { m_optionaldata = value; }
            }

            private IeTvpContentArray m_optionalContents;
            public IeTvpContentArray OptionalContents
            {
                get { return m_optionalContents; }
                internal set { m_optionalContents = value; }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                argumentNr = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                argumentLength = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                elementType = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
                noOfDataElems = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                cursor.PushBitLimit((int)(argumentLength * 8));
                try
                {
                    switch (elementType)
                    {
                        case ((byte)(0)):
                            {
                                IeTvpContentArrayUint16 OptionalContentsUint16 = new IeTvpContentArrayUint16();
                                OptionalContentsUint16.Decode(frame, cursor, context, (ushort)(cursor.BitsLeft / 16));
                                this.OptionalContentsUint16 = OptionalContentsUint16;
                                break;
                            }
                        case ((byte)(1)):
                            {
                                IeTvpContentArrayInt16 OptionalContentsInt16 = new IeTvpContentArrayInt16();
                                OptionalContentsInt16.Decode(frame, cursor, context, (ushort)(cursor.BitsLeft / 16));
                                this.OptionalContentsInt16 = OptionalContentsInt16;
                                break;
                            }
                        case ((byte)(2)):
                            {
                                IeTvpContentArrayUint32 OptionalContentsUint32 = new IeTvpContentArrayUint32();
                                OptionalContentsUint32.Decode(frame, cursor, context, (ushort)(cursor.BitsLeft / 32));
                                this.OptionalContentsUint32 = OptionalContentsUint32;
                                break;
                            }
                        case ((byte)(3)):
                            {
                                IeTvpContentArrayInt32 OptionalContentsInt32 = new IeTvpContentArrayInt32();
                                OptionalContentsInt32.Decode(frame, cursor, context, (ushort)(cursor.BitsLeft / 32));
                                this.OptionalContentsInt32 = OptionalContentsInt32;
                                break;
                            }
                        case ((byte)(4)):
                            {
                                IeTvpContentArray OptionalContentsUint8 = new IeTvpContentArray();
                                OptionalContentsUint8.Decode(frame, cursor, context, (ushort)(cursor.BitsLeft / 8));
                                this.OptionalContentsUint8 = OptionalContentsUint8;
                                break;
                            }
                        case ((byte)(5)):
                            {
                                IeTvpContentArrayInt8 OptionalContentsInt8 = new IeTvpContentArrayInt8();
                                OptionalContentsInt8.Decode(frame, cursor, context, (ushort)(cursor.BitsLeft / 8));
                                this.OptionalContentsInt8 = OptionalContentsInt8;
                                break;
                            }
                        case ((byte)(6)):
                            {
                                IeAsciiString_8bit Optionaldata = new IeAsciiString_8bit();
                                Optionaldata.Decode(frame, cursor, context, (byte)(cursor.BitsLeft / 8));
                                this.Optionaldata = Optionaldata;
                                break;
                            }
                        default:
                            {
                                IeTvpContentArray OptionalContents = new IeTvpContentArray();
                                OptionalContents.Decode(frame, cursor, context, (ushort)(cursor.BitsLeft / 8));
                                this.OptionalContents = OptionalContents;
                                break;
                            }
                    }
                }
                finally
                {
                    cursor.PopBitLimit();
                }
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            List<argumentsElement> argumentsList = new List<argumentsElement>(32);
            for (int i = 0; i < 32; i++)
            {
                if (cursor.BitsLeft <= 47)
                {
                    break;
                }
                argumentsElement arguments = new argumentsElement();
                arguments.Decode(frame, cursor, context);
                argumentsList.Add(arguments);
            }
            this.arguments = new ReadOnlyCollection<argumentsElement>((IList<argumentsElement>)argumentsList);
        }
    }
}
