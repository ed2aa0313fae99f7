using System;

namespace NORRIRA.Decoder.Messages.L3
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"), Serializable]
    public class IeCbsDataCodingScheme
    {
        public byte CodingGroup { get; internal set; }
        public TagCODINGGROUP0 OptionalCODINGGROUP0 { get; internal set; }
        public TagCODINGGROUP1 OptionalCODINGGROUP1 { get; internal set; }
        public TagCODINGGROUP2 OptionalCODINGGROUP2 { get; internal set; }
        public TagCODINGGROUP3 OptionalCODINGGROUP3 { get; internal set; }
        public TagCODINGGROUP4 OptionalCODINGGROUP4 { get; internal set; }
        public TagCODINGGROUP5 OptionalCODINGGROUP5 { get; internal set; }
        public TagCODINGGROUP6 OptionalCODINGGROUP6 { get; internal set; }
        public TagCODINGGROUP7 OptionalCODINGGROUP7 { get; internal set; }
        public TagCODINGGROUP9 OptionalCODINGGROUP9 { get; internal set; }
        public TagCODINGGROUP14 OptionalCODINGGROUP14 { get; internal set; }
        public TagCODINGGROUP15 OptionalCODINGGROUP15 { get; internal set; }
        public TagDEFAULT OptionalDEFAULT { get; internal set; }


        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"), Serializable]
        public class TagCODINGGROUP0
        {
            public byte Language { get; internal set; }
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                this.Language = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"), Serializable]
        public class TagCODINGGROUP1
        {
            public byte Language { get; internal set; }
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                this.Language = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"), Serializable]
        public class TagCODINGGROUP2
        {
            public byte Language { get; internal set; }
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                this.Language = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"), Serializable]
        public class TagCODINGGROUP3
        {
            public byte Language { get; internal set; }
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                this.Language = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"), Serializable]
        public class TagCODINGGROUP4
        {
            public NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE DataCodingIndication { get; internal set; }
            public NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE ClassMeaning { get; internal set; }
            public byte CharacterSet { get; internal set; }
            public byte MessageClass { get; internal set; }
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE DataCodingIndicationTemp = new NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE();
                DataCodingIndicationTemp.Decode(frame, cursor, context);
                this.DataCodingIndication = DataCodingIndicationTemp;
                NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE ClassMeaningTemp = new NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE();
                ClassMeaningTemp.Decode(frame, cursor, context);
                this.ClassMeaning = ClassMeaningTemp;
                this.CharacterSet = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                this.MessageClass = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"), Serializable]
        public class TagCODINGGROUP5
        {
            public NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE DataCodingIndication { get; internal set; }
            public NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE ClassMeaning { get; internal set; }
            public byte CharacterSet { get; internal set; }
            public byte MessageClass { get; internal set; }
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE DataCodingIndicationTemp = new NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE();
                DataCodingIndicationTemp.Decode(frame, cursor, context);
                this.DataCodingIndication = DataCodingIndicationTemp;
                NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE ClassMeaningTemp = new NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE();
                ClassMeaningTemp.Decode(frame, cursor, context);
                this.ClassMeaning = ClassMeaningTemp;
                this.CharacterSet = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                this.MessageClass = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"), Serializable]
        public class TagCODINGGROUP6
        {
            public NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE DataCodingIndication { get; internal set; }
            public NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE ClassMeaning { get; internal set; }
            public byte CharacterSet { get; internal set; }
            public byte MessageClass { get; internal set; }
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE DataCodingIndicationTemp = new NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE();
                DataCodingIndicationTemp.Decode(frame, cursor, context);
                this.DataCodingIndication = DataCodingIndicationTemp;
                NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE ClassMeaningTemp = new NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE();
                ClassMeaningTemp.Decode(frame, cursor, context);
                this.ClassMeaning = ClassMeaningTemp;
                this.CharacterSet = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                this.MessageClass = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"), Serializable]
        public class TagCODINGGROUP7
        {
            public NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE DataCodingIndication { get; internal set; }
            public NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE ClassMeaning { get; internal set; }
            public byte CharacterSet { get; internal set; }
            public byte MessageClass { get; internal set; }
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE DataCodingIndicationTemp = new NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE();
                DataCodingIndicationTemp.Decode(frame, cursor, context);
                this.DataCodingIndication = DataCodingIndicationTemp;
                NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE ClassMeaningTemp = new NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE();
                ClassMeaningTemp.Decode(frame, cursor, context);
                this.ClassMeaning = ClassMeaningTemp;
                this.CharacterSet = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                this.MessageClass = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"), Serializable]
        public class TagCODINGGROUP9
        {
            public NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE DataCodingIndication { get; internal set; }
            public byte Alphabet { get; internal set; }
            public byte MessageClass { get; internal set; }
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE DataCodingIndicationTemp = new NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE();
                DataCodingIndicationTemp.Decode(frame, cursor, context);
                this.DataCodingIndication = DataCodingIndicationTemp;
                this.Alphabet = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                this.MessageClass = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"), Serializable]
        public class TagCODINGGROUP14
        {
            public NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE DataCodingIndication { get; internal set; }
            public byte Language { get; internal set; }
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE DataCodingIndicationTemp = new NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE();
                DataCodingIndicationTemp.Decode(frame, cursor, context);
                this.DataCodingIndication = DataCodingIndicationTemp;
                this.Language = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"), Serializable]
        public class TagCODINGGROUP15
        {
            public byte Reserved { get; internal set; }
            public byte MessageCoding { get; internal set; }
            public byte MessageClass { get; internal set; }
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                this.Reserved = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this.MessageCoding = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this.MessageClass = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"), Serializable]
        public class TagDEFAULT
        {
            public NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE DataCodingIndication { get; internal set; }
            public byte Reserved { get; internal set; }
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE DataCodingIndicationTemp = new NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE();
                DataCodingIndicationTemp.Decode(frame, cursor, context);
                this.DataCodingIndication = DataCodingIndicationTemp;
                this.Reserved = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            }
        }
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            this.CodingGroup = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            switch (this.CodingGroup)
            {
                case 0:
                    IeCbsDataCodingScheme.TagCODINGGROUP0 OptionalCODINGGROUP0Temp = new IeCbsDataCodingScheme.TagCODINGGROUP0();
                    OptionalCODINGGROUP0Temp.Decode(frame, cursor, context);
                    this.OptionalCODINGGROUP0 = OptionalCODINGGROUP0Temp;
                    break;
                case 1:
                    IeCbsDataCodingScheme.TagCODINGGROUP1 OptionalCODINGGROUP1Temp = new IeCbsDataCodingScheme.TagCODINGGROUP1();
                    OptionalCODINGGROUP1Temp.Decode(frame, cursor, context);
                    this.OptionalCODINGGROUP1 = OptionalCODINGGROUP1Temp;
                    break;
                case 2:
                    IeCbsDataCodingScheme.TagCODINGGROUP2 OptionalCODINGGROUP2Temp = new IeCbsDataCodingScheme.TagCODINGGROUP2();
                    OptionalCODINGGROUP2Temp.Decode(frame, cursor, context);
                    this.OptionalCODINGGROUP2 = OptionalCODINGGROUP2Temp;
                    break;
                case 3:
                    IeCbsDataCodingScheme.TagCODINGGROUP3 OptionalCODINGGROUP3Temp = new IeCbsDataCodingScheme.TagCODINGGROUP3();
                    OptionalCODINGGROUP3Temp.Decode(frame, cursor, context);
                    this.OptionalCODINGGROUP3 = OptionalCODINGGROUP3Temp;
                    break;
                case 4:
                    IeCbsDataCodingScheme.TagCODINGGROUP4 OptionalCODINGGROUP4Temp = new IeCbsDataCodingScheme.TagCODINGGROUP4();
                    OptionalCODINGGROUP4Temp.Decode(frame, cursor, context);
                    this.OptionalCODINGGROUP4 = OptionalCODINGGROUP4Temp;
                    break;
                case 5:
                    IeCbsDataCodingScheme.TagCODINGGROUP5 OptionalCODINGGROUP5Temp = new IeCbsDataCodingScheme.TagCODINGGROUP5();
                    OptionalCODINGGROUP5Temp.Decode(frame, cursor, context);
                    this.OptionalCODINGGROUP5 = OptionalCODINGGROUP5Temp;
                    break;
                case 6:
                    IeCbsDataCodingScheme.TagCODINGGROUP6 OptionalCODINGGROUP6Temp = new IeCbsDataCodingScheme.TagCODINGGROUP6();
                    OptionalCODINGGROUP6Temp.Decode(frame, cursor, context);
                    this.OptionalCODINGGROUP6 = OptionalCODINGGROUP6Temp;
                    break;
                case 7:
                    IeCbsDataCodingScheme.TagCODINGGROUP7 OptionalCODINGGROUP7Temp = new IeCbsDataCodingScheme.TagCODINGGROUP7();
                    OptionalCODINGGROUP7Temp.Decode(frame, cursor, context);
                    this.OptionalCODINGGROUP7 = OptionalCODINGGROUP7Temp;
                    break;
                case 9:
                    IeCbsDataCodingScheme.TagCODINGGROUP9 OptionalCODINGGROUP9Temp = new IeCbsDataCodingScheme.TagCODINGGROUP9();
                    OptionalCODINGGROUP9Temp.Decode(frame, cursor, context);
                    this.OptionalCODINGGROUP9 = OptionalCODINGGROUP9Temp;
                    break;
                case 14:
                    IeCbsDataCodingScheme.TagCODINGGROUP14 OptionalCODINGGROUP14Temp = new IeCbsDataCodingScheme.TagCODINGGROUP14();
                    OptionalCODINGGROUP14Temp.Decode(frame, cursor, context);
                    this.OptionalCODINGGROUP14 = OptionalCODINGGROUP14Temp;
                    break;
                case 15:
                    IeCbsDataCodingScheme.TagCODINGGROUP15 OptionalCODINGGROUP15Temp = new IeCbsDataCodingScheme.TagCODINGGROUP15();
                    OptionalCODINGGROUP15Temp.Decode(frame, cursor, context);
                    this.OptionalCODINGGROUP15 = OptionalCODINGGROUP15Temp;
                    break;
                default:
                    IeCbsDataCodingScheme.TagDEFAULT OptionalDEFAULTTemp = new IeCbsDataCodingScheme.TagDEFAULT();
                    OptionalDEFAULTTemp.Decode(frame, cursor, context);
                    this.OptionalDEFAULT = OptionalDEFAULTTemp;
                    break;
            }
        }
    }
}
