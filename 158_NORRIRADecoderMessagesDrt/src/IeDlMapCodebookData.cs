namespace NORRIRA.Decoder.Messages.Drt
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.Drt;
    using NORRIRA.Decoder.Messages.SharedUtility;
    
    
    [Serializable()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeDlMapCodebookData
    {
        
        public ushort Rcid
        {
            get
            {
                return this.m_rcid;
            }
            internal set
            {
                this.m_rcid = value;
            }
        }

        public ushort Diuc
        {
            get
            {
                return this.m_diuc;
            }
            internal set
            {
                this.m_diuc = value;
            }
        }

        public IeRepCodingIndType RepCodingInd
        {
            get
            {
                return this.m_repCodingInd;
            }
            internal set
            {
                this.m_repCodingInd = value;
            }
        }

        public ushort NumStream
        {
            get
            {
                return this.m_numStream;
            }
            internal set
            {
                this.m_numStream = value;
            }
        }

        public ushort PrecodingIndex
        {
            get
            {
                return this.m_precodingIndex;
            }
            internal set
            {
                this.m_precodingIndex = value;
            }
        }

        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            this.Rcid = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.Diuc = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            IeRepCodingIndType repCodingInd = new IeRepCodingIndType();
            repCodingInd.Decode(frame, cursor, context);
            this.RepCodingInd = repCodingInd;
            this.NumStream = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.PrecodingIndex = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        }


        ushort m_rcid;

        ushort m_diuc;

        IeRepCodingIndType m_repCodingInd;

        ushort m_numStream;

        ushort m_precodingIndex;


        public IeDlMapCodebookData()
        {
        }
    }
}
