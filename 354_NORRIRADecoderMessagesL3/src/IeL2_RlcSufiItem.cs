using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// Supplementary PDU information (SUFI)
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeL2_RlcSufiItem
    {
        public byte SufiType { get; internal set; }
        public TagNO_MORE OptionalNO_MORE { get; internal set; }
        public TagWINDOW OptionalWINDOW { get; internal set; }
        public TagACK OptionalACK { get; internal set; }
        public TagLIST OptionalLIST { get; internal set; }
        public TagBITMAP OptionalBITMAP { get; internal set; }
        public TagRLIST OptionalRLIST { get; internal set; }
        public TagMRW OptionalMRW { get; internal set; }
        public TagMRW_ACK OptionalMRW_ACK { get; internal set; }
        public TagERROR OptionalERROR { get; internal set; }

        /// <summary>
        /// Decode element from frame.
        /// </summary>
        /// <param name="frame"></param>
        /// <param name="cursor"></param>
        /// <param name="context"></param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            SufiType = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            switch (SufiType)
            {
                case 0://NO_MORE
                    TagNO_MORE newOptionalNO_MORE = new TagNO_MORE();
                    newOptionalNO_MORE.Decode(frame, cursor, context);
                    OptionalNO_MORE = newOptionalNO_MORE;
                    break;
                case 1://WINDOW
                    TagWINDOW newOptionalWINDOW = new TagWINDOW();
                    newOptionalWINDOW.Decode(frame, cursor, context);
                    OptionalWINDOW = newOptionalWINDOW;
                    break;
                case 2://ACK
                    TagACK newOptionalACK = new TagACK();
                    newOptionalACK.Decode(frame, cursor, context);
                    OptionalACK = newOptionalACK;
                    break;
                case 3://LIST
                    TagLIST newOptionalLIST = new TagLIST();
                    newOptionalLIST.Decode(frame, cursor, context);
                    OptionalLIST = newOptionalLIST;
                    break;
                case 4://BITMAP
                    TagBITMAP newOptionalBITMAP = new TagBITMAP();
                    newOptionalBITMAP.Decode(frame, cursor, context);
                    OptionalBITMAP = newOptionalBITMAP;
                    break;
                case 5://RLIST
                    TagRLIST newOptionalRLIST = new TagRLIST();
                    newOptionalRLIST.Decode(frame, cursor, context);
                    OptionalRLIST = newOptionalRLIST;
                    break;
                case 6://MRW
                    TagMRW newOptionalMRW = new TagMRW();
                    newOptionalMRW.Decode(frame, cursor, context);
                    OptionalMRW = newOptionalMRW;
                    break;
                case 7://MRW_ACK
                    TagMRW_ACK newOptionalMRW_ACK = new TagMRW_ACK();
                    newOptionalMRW_ACK.Decode(frame, cursor, context);
                    OptionalMRW_ACK = newOptionalMRW_ACK;
                    break;
                default://ERROR
                    TagERROR newOptionalERROR = new TagERROR();
                    newOptionalERROR.Decode(frame, cursor, context);
                    OptionalERROR = newOptionalERROR;
                    break;
                
            }
        }


        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagNO_MORE
        {
            /// <summary>
            /// Decode element from frame.
            /// </summary>
            /// <param name="frame"></param>
            /// <param name="cursor"></param>
            /// <param name="context"></param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                //no ie here
            }
        }

        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagWINDOW
        {
            public ushort WSN { get; internal set; }

            /// <summary>
            /// Decode element from frame.
            /// </summary>
            /// <param name="frame"></param>
            /// <param name="cursor"></param>
            /// <param name="context"></param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                WSN = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 12);
            }
        }

        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagACK
        {
            public ushort LSN { get; internal set; }

            /// <summary>
            /// Decode element from frame.
            /// </summary>
            /// <param name="frame"></param>
            /// <param name="cursor"></param>
            /// <param name="context"></param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                LSN = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 12);
            }
        }

        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagLIST
        {
            [Serializable]
            [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class ListElement
            {
                public ushort SN { get; internal set; }
                public byte L { get; internal set; }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    SN = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 12);
                    L = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                }
            }

            public byte LENGTH { get; internal set; }
            public ReadOnlyCollection<ListElement> OptionalList { get; internal set; }

            /// <summary>
            /// Decode element from frame.
            /// </summary>
            /// <param name="frame"></param>
            /// <param name="cursor"></param>
            /// <param name="context"></param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                LENGTH = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                if (LENGTH > 0)//It has ListElement arrays.
                {
                    //Max loop times:
                    int listElementArrayCount = System.Math.Min(16, (int)LENGTH);//min(LENGTH,16)
                    List<ListElement> optionalList = new List<ListElement>(listElementArrayCount);//Initialize capacity will improve performance
                    for (int i = 0; i < 16 && i < LENGTH; i++)
                    {
                        ListElement newOptionalList = new ListElement();
                        newOptionalList.Decode(frame, cursor, context);
                        optionalList.Add(newOptionalList);
                    }
                    OptionalList = new ReadOnlyCollection<ListElement>(optionalList);
                }
            }


        }

        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagBITMAP
        {
            [Serializable]
            [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class BitmapElement
            {
                public byte b1 { get; internal set; }
                public byte b2 { get; internal set; }
                public byte b3 { get; internal set; }
                public byte b4 { get; internal set; }
                public byte b5 { get; internal set; }
                public byte b6 { get; internal set; }
                public byte b7 { get; internal set; }
                public byte b8 { get; internal set; }
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    b1 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    b2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    b3 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    b4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    b5 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    b6 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    b7 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    b8 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                }
            }

            public byte LENGTH { get; internal set; }
            public ushort FSN { get; internal set; }
            ReadOnlyCollection<BitmapElement> m_bitmap;
            public ReadOnlyCollection<BitmapElement> Bitmap
            {
                get
                {
                    if (m_bitmap == null)
                    {
                        m_bitmap = new ReadOnlyCollection<BitmapElement>(new List<BitmapElement>());
                    }
                    return m_bitmap;
                }
                internal set { m_bitmap = value; }
            }

            /// <summary>
            /// Decode element from frame.
            /// </summary>
            /// <param name="frame"></param>
            /// <param name="cursor"></param>
            /// <param name="context"></param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                LENGTH = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                FSN = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 12);

                {
                    //Max loop times:
                    int bitmapElementCount = System.Math.Min(17, LENGTH + 1);//min(LENGTH + 1,17)
                    List<BitmapElement> bitmap = new List<BitmapElement>(bitmapElementCount);//Initialize capacity will improve performance
                    for (int i = 0; i < 17 && i < (LENGTH + 1); i++)
                    {
                        BitmapElement element = new BitmapElement();
                        element.Decode(frame, cursor, context);
                        bitmap.Add(element);
                    }
                    Bitmap = new ReadOnlyCollection<BitmapElement>(bitmap);
                }
            }


        }

        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagRLIST
        {
            [Serializable]
            [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class CodeWordArrayElement
            {
                public byte x1 { get; internal set; }
                public byte x2 { get; internal set; }
                public byte x3 { get; internal set; }
                public byte x4 { get; internal set; }
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    x1 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    x2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    x3 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    x4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                }
            }

            public byte LENGTH { get; internal set; }
            public ushort FSN { get; internal set; }
            public ReadOnlyCollection<CodeWordArrayElement> OptionalCodeWordArray { get; internal set; }

            /// <summary>
            /// Decode element from frame.
            /// </summary>
            /// <param name="frame"></param>
            /// <param name="cursor"></param>
            /// <param name="context"></param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                LENGTH = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                FSN = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 12);

                if (LENGTH > 0)//It has CodeWordArrayElement arrays.
                {
                    int codeWordArrayElementCount = System.Math.Min(16, (int)LENGTH);//min(LENGTH,16)
                    List<CodeWordArrayElement> optionalCodeWordArray = new List<CodeWordArrayElement>(codeWordArrayElementCount);//Initialize capacity will improve performance
                    for (int i = 0; i < 16 && i < LENGTH; i++)
                    {
                        CodeWordArrayElement newOptionalCodeWordArray = new CodeWordArrayElement();
                        newOptionalCodeWordArray.Decode(frame, cursor, context);
                        optionalCodeWordArray.Add(newOptionalCodeWordArray);
                    }
                    OptionalCodeWordArray = new ReadOnlyCollection<CodeWordArrayElement>(optionalCodeWordArray);
                }
            }
        }

        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagMRW
        {
            [Serializable]
            [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagMRW_L0
            {
                public ushort SN_MRW { get; internal set; }

                /// <summary>
                /// Decode element from frame.
                /// </summary>
                /// <param name="frame"></param>
                /// <param name="cursor"></param>
                /// <param name="context"></param>
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    SN_MRW = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 12);
                    DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);//N_LENGTH
                }
            }

            [Serializable]
            [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagMRW_L1_15
            {
                ReadOnlyCollection<ushort> m_sNArray;
                public ReadOnlyCollection<ushort> SNArray
                {
                    get
                    {
                        if (m_sNArray == null)
                        {
                            m_sNArray = new ReadOnlyCollection<ushort>(new List<ushort>());
                        }
                        return m_sNArray;
                    }
                    internal set { m_sNArray = value; }
                }
                public byte N { get; internal set; }
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte LENGTH)
                {
                    int sNArrayCount = System.Math.Min(16, (int)LENGTH);//min(LENGTH,16)
                    List<ushort> sNArray = new List<ushort>(sNArrayCount);//Initialize capacity will improve performance
                    for (int i = 0; i < 16 && i < LENGTH; i++)
                    {
                        sNArray.Add((ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 12));
                    }
                    SNArray = new ReadOnlyCollection<ushort>(sNArray);

                    N = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                }
            }

            public byte LENGTH { get; internal set; }
            public TagMRW_L0 OptionalMRW_L0 { get; internal set; }
            public TagMRW_L1_15 OptionalMRW_L1_15 { get; internal set; }

            /// <summary>
            /// Decode element from frame.
            /// </summary>
            /// <param name="frame"></param>
            /// <param name="cursor"></param>
            /// <param name="context"></param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                LENGTH = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);

                if (LENGTH == 0)
                {
                    TagMRW_L0 newOptionalMRW_L0 = new TagMRW_L0();
                    newOptionalMRW_L0.Decode(frame, cursor, context);
                    OptionalMRW_L0 = newOptionalMRW_L0;
                }
                else
                {
                    TagMRW_L1_15 MRW_L1_15 = new TagMRW_L1_15();
                    MRW_L1_15.Decode(frame, cursor, context, LENGTH);
                    OptionalMRW_L1_15 = MRW_L1_15;
                }
            }

        }


        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagMRW_ACK
        {
            public byte N { get; internal set; }
            public ushort SN_ACK { get; internal set; }
            /// <summary>
            /// Decode element from frame.
            /// </summary>
            /// <param name="frame"></param>
            /// <param name="cursor"></param>
            /// <param name="context"></param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                N = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                SN_ACK = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 12);

            }
        }

        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagERROR
        {
            /// <summary>
            /// Decode element from frame.
            /// </summary>
            /// <param name="frame"></param>
            /// <param name="cursor"></param>
            /// <param name="context"></param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                //no ie here
            }
        }
        
        
    }
}
