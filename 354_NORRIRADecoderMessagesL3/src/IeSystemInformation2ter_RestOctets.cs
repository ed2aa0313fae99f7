using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
namespace NORRIRA.Decoder.Messages.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeSystemInformation2ter_RestOctets
    {
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TagDATA
        {
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            [Serializable]
            public class TagFDD
            {
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                [Serializable]
                public class TagFDD_BW
                {
                    public Byte FDD_BW { get; internal set; }
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        this.FDD_BW = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                    }
                }
                public Byte spareFDD { get; internal set; }
                public UInt16 FDD_ARFCN { get; internal set; }
                public TagFDD_BW OptionalFDD_BW { get; internal set; }
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    this.spareFDD = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                    this.FDD_ARFCN = (UInt16)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 14);
                    if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
                    {
                        var part = new TagFDD_BW();
                        part.Decode(frame, cursor, context);
                        this.OptionalFDD_BW = part;
                    }
                }
            }
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            [Serializable]
            public class TagTDD
            {
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                [Serializable]
                public class TagTDD_BW
                {
                    public Byte TDD_BW { get; internal set; }
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        this.TDD_BW = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                    }
                }
                public Byte spareTDD { get; internal set; }
                public UInt16 TDD_ARFCN { get; internal set; }
                public TagTDD_BW OptionalTDD_BW { get; internal set; }
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    this.spareTDD = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                    this.TDD_ARFCN = (UInt16)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 14);
                    if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
                    {
                        var part = new TagTDD_BW();
                        part.Decode(frame, cursor, context);
                        this.OptionalTDD_BW = part;
                    }
                }
            }
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            [Serializable]
            public class TagPAR_3G
            {
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                [Serializable]
                public class TagPAR_FDD
                {
                    public Byte FDD_Qoffset { get; internal set; }
                    public IeFDD_Qmin FDD_QMin { get; internal set; }
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        this.FDD_Qoffset = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                        var part0 = new IeFDD_Qmin();
                        part0.Decode(frame, cursor, context);
                        this.FDD_QMin = part0;
                    }
                }
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                [Serializable]
                public class TagPAR_TDD
                {
                    public Byte TDD_Qoffset { get; internal set; }
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        this.TDD_Qoffset = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                    }
                }
                public Byte Qsearch_I { get; internal set; }
                public TagPAR_FDD OptionalPAR_FDD { get; internal set; }
                public TagPAR_TDD OptionalPAR_TDD { get; internal set; }
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    this.Qsearch_I = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                    if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
                    {
                        var part = new TagPAR_FDD();
                        part.Decode(frame, cursor, context);
                        this.OptionalPAR_FDD = part;
                    }
                    if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
                    {
                        var part = new TagPAR_TDD();
                        part.Decode(frame, cursor, context);
                        this.OptionalPAR_TDD = part;
                    }
                }
            }
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            [Serializable]
            public class TagEXT
            {
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                [Serializable]
                public class TagR5
                {
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    [Serializable]
                    public class TagADD_PAR_3G
                    {
                        public IeFDD_Qmin_Offset fdd_qmin_offset { get; internal set; }
                        public IeFDD_RSCPmin fdd_rscpmin { get; internal set; }
                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                        {
                            var part0 = new IeFDD_Qmin_Offset();
                            part0.Decode(frame, cursor, context);
                            this.fdd_qmin_offset = part0;
                            var part1 = new IeFDD_RSCPmin();
                            part1.Decode(frame, cursor, context);
                            this.fdd_rscpmin = part1;
                        }
                    }
                    public TagADD_PAR_3G OptionalADD_PAR_3G { get; internal set; }
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
                        {
                            var part = new TagADD_PAR_3G();
                            part.Decode(frame, cursor, context);
                            this.OptionalADD_PAR_3G = part;
                        }
                    }
                }
                public TagR5 OptionalR5 { get; internal set; }
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    if (DataBitConverter.IsNextBitMatchToPattern(frame.Data, cursor, 43))
                    {
                        var part = new TagR5();
                        part.Decode(frame, cursor, context);
                        this.OptionalR5 = part;
                    }
                }
            }
            public Byte SI2ter_MP_CHANGE_MARK { get; internal set; }
            public Byte SI2ter_3G_CHANGE_MARK { get; internal set; }
            public Byte SI2ter_INDEX { get; internal set; }
            public Byte SI2ter_COUNT { get; internal set; }
            public TagFDD OptionalFDD { get; internal set; }
            public TagTDD OptionalTDD { get; internal set; }
            public TagPAR_3G OptionalPAR_3G { get; internal set; }
            public TagEXT OptionalEXT { get; internal set; }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.SI2ter_MP_CHANGE_MARK = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this.SI2ter_3G_CHANGE_MARK = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this.SI2ter_INDEX = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                this.SI2ter_COUNT = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
                {
                    var part = new TagFDD();
                    part.Decode(frame, cursor, context);
                    this.OptionalFDD = part;
                }
                if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
                {
                    var part = new TagTDD();
                    part.Decode(frame, cursor, context);
                    this.OptionalTDD = part;
                }
                if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
                {
                    var part = new TagPAR_3G();
                    part.Decode(frame, cursor, context);
                    this.OptionalPAR_3G = part;
                }
                if (cursor.BitsLeft >= 2)
                {
                    var part = new TagEXT();
                    part.Decode(frame, cursor, context);
                    this.OptionalEXT = part;
                }
            }
        }
        public TagDATA OptionalDATA { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            if (DataBitConverter.IsNextBitMatchToPattern(frame.Data, cursor, 43))
            {
                var part = new TagDATA();
                part.Decode(frame, cursor, context);
                this.OptionalDATA = part;
            }
        }
    }
}
