namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.Collections.ObjectModel;
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;

[Serializable()]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public  class IeNC_MeasurementReportStruct_11_2_9d
{
    public byte NC_Mode { get; internal set; }
    public TagBA OptionalBA { get; internal set; } // OPTIONAL
    public TagCM OptionalCM { get; internal set; } // OPTIONAL
    public byte PMO_Used { get; internal set; }
    public byte BSIC_Seen { get; internal set; }
    public byte Scale { get; internal set; }
    public TagSC OptionalSC { get; internal set; } // OPTIONAL
    private ReadOnlyCollection<InvalidBsicInformationElement> m_invalidBsicInformation;
    public ReadOnlyCollection<InvalidBsicInformationElement> InvalidBsicInformation
    {
        get
        {
            if (m_invalidBsicInformation == null)
            {
                m_invalidBsicInformation = new ReadOnlyCollection<InvalidBsicInformationElement>(new List<InvalidBsicInformationElement>());
            }
            return m_invalidBsicInformation;
        }
        internal set
        {
            m_invalidBsicInformation = value;
        }
    }
    public TagRQ_FITS OptionalRQ_FITS { get; internal set; } // OPTIONAL

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
        this.NC_Mode = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
        var choiceBits_BA_CM = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
        if (choiceBits_BA_CM == 0x0)
        {
            TagBA tempBA = new TagBA();
            tempBA.Decode(frame, cursor, context);
            this.OptionalBA = tempBA;
        }
        else
        {
            TagCM tempCM = new TagCM();
            tempCM.Decode(frame, cursor, context);
            this.OptionalCM = tempCM;
        }
        this.PMO_Used = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
        this.BSIC_Seen = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
        this.Scale = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
        var presenceBits_OptionalSC = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
        if (presenceBits_OptionalSC == 0x1)
        {
            TagSC tempSC = new TagSC();
            tempSC.Decode(frame, cursor, context);
            this.OptionalSC = tempSC;
        }
        var tempInvalidBsicInformation = new List<InvalidBsicInformationElement>(64);
        for (var i = 0; i < 64; i += 1)
        {
            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 0) break;
            var itemInvalidBsicInformation = new InvalidBsicInformationElement();
            itemInvalidBsicInformation.Decode(frame, cursor, context);
            tempInvalidBsicInformation.Add(itemInvalidBsicInformation);
        }
        this.InvalidBsicInformation = new ReadOnlyCollection<InvalidBsicInformationElement>(tempInvalidBsicInformation);
        if (cursor.BitsLeft >= 8)
        {
            TagRQ_FITS tempRQ_FITS = new TagRQ_FITS();
            tempRQ_FITS.Decode(frame, cursor, context);
            this.OptionalRQ_FITS = tempRQ_FITS;
        }
    }

    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public  class TagBA
    {
        public byte BA_Used { get; internal set; }
        public byte _3G_BA_Used { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.BA_Used = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this._3G_BA_Used = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
        }
    }

    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public  class TagCM
    {
        public byte PSI3_CHANGE_MARK { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.PSI3_CHANGE_MARK = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
        }
    }

    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public  class TagSC
    {
        public byte RXLEV_ServingCell { get; internal set; }
        public byte zero { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.RXLEV_ServingCell = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
            this.zero = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
        }
    }

    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public  class InvalidBsicInformationElement
    {
        public byte BCCH_Freq_ncell { get; internal set; }
        public IeGsmBsic_6bit bsic { get; internal set; }
        public byte RXLEV_ncell { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.BCCH_Freq_ncell = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
            IeGsmBsic_6bit tempbsic = new IeGsmBsic_6bit();
            tempbsic.Decode(frame, cursor, context);
            this.bsic = tempbsic;
            this.RXLEV_ncell = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
        }
    }

    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public  class TagRQ_FITS
    {
        public TagRQ_LIST OptionalRQ_LIST { get; internal set; } // OPTIONAL

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var presenceBits_OptionalRQ_LIST = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            if (presenceBits_OptionalRQ_LIST == 0x1)
            {
                TagRQ_LIST tempRQ_LIST = new TagRQ_LIST();
                tempRQ_LIST.Decode(frame, cursor, context);
                this.OptionalRQ_LIST = tempRQ_LIST;
            }
        }

        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public  class TagRQ_LIST
        {
            private ReadOnlyCollection<ReportingQuantitiesElement> m_reportingQuantities;
            public ReadOnlyCollection<ReportingQuantitiesElement> ReportingQuantities
            {
                get
                {
                    if (m_reportingQuantities == null)
                    {
                        m_reportingQuantities = new ReadOnlyCollection<ReportingQuantitiesElement>(new List<ReportingQuantitiesElement>());
                    }
                    return m_reportingQuantities;
                }
                internal set
                {
                    m_reportingQuantities = value;
                }
            }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                var tempReportingQuantities = new List<ReportingQuantitiesElement>(64);
                for (var i = 0; i < 64; i += 1)
                {
                    if (cursor.BitsLeft < 1) break;
                    var itemReportingQuantities = new ReportingQuantitiesElement();
                    itemReportingQuantities.Decode(frame, cursor, context);
                    tempReportingQuantities.Add(itemReportingQuantities);
                }
                this.ReportingQuantities = new ReadOnlyCollection<ReportingQuantitiesElement>(tempReportingQuantities);
            }

            [Serializable()]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public  class ReportingQuantitiesElement
            {
                public TagRQ OptionalRQ { get; internal set; } // OPTIONAL

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    var presenceBits_OptionalRQ = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    if (presenceBits_OptionalRQ == 0x1)
                    {
                        TagRQ tempRQ = new TagRQ();
                        tempRQ.Decode(frame, cursor, context);
                        this.OptionalRQ = tempRQ;
                    }
                }

                [Serializable()]
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public  class TagRQ
                {
                    public byte ReportingQuantity { get; internal set; }

                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        this.ReportingQuantity = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
                    }
                }
            }
        }
    }
}
}
