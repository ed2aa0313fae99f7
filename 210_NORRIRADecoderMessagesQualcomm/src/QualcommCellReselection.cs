using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Message(MessageIdentity.CELL_RESELECTION_RECORD),
        ParentMessage((QualcommWcdmaLogrecordType)16389, typeof(QualcommWcdmaLogrecordMessage)),
        DisplayName("WCDMA Cell Reselection")]
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class QualcommCellReselection : QualcommWcdmaLogrecordMessage
    {
        private ReadOnlyCollection<IeQualcommCellReselectionWcdmaElement> m_wcdmaCellArray;
        private ReadOnlyCollection<IeQualcommCellReselectionGsmElement> m_gsmCellArray;
        private byte m_numWcdmaCells;
        private byte m_numGsmCells;

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommCellReselection));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommCellReselection(identity, data);
        }

        protected QualcommCellReselection(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        public byte NumWcdmaCells
        {
            get
            {
                return this.m_numWcdmaCells;
            }
            internal set
            {
                this.m_numWcdmaCells = value;
            }
        }

        public byte NumGsmCells
        {
            get
            {
                return this.m_numGsmCells;
            }
            internal set
            {
                this.m_numGsmCells = value;
            }
        }

        public ReadOnlyCollection<IeQualcommCellReselectionWcdmaElement> WcdmaCellArray
        {
            get
            {
                if (this.m_wcdmaCellArray == null)
                    this.m_wcdmaCellArray = new ReadOnlyCollection<IeQualcommCellReselectionWcdmaElement>(new List<IeQualcommCellReselectionWcdmaElement>());
                return this.m_wcdmaCellArray;
            }
            internal set
            {
                this.m_wcdmaCellArray = value;
            }
        }

        public ReadOnlyCollection<IeQualcommCellReselectionGsmElement> GsmCellArray
        {
            get
            {
                if (this.m_gsmCellArray == null)
                    this.m_gsmCellArray = new ReadOnlyCollection<IeQualcommCellReselectionGsmElement>(new List<IeQualcommCellReselectionGsmElement>());
                return this.m_gsmCellArray;
            }
            internal set
            {
                this.m_gsmCellArray = value;
            }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.NumWcdmaCells = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.NumGsmCells = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            int wcdmaCapacity = this.NumWcdmaCells <= 256 ? (int) this.NumWcdmaCells : 256;
            List<IeQualcommCellReselectionWcdmaElement> wcdmaCells = new List<IeQualcommCellReselectionWcdmaElement>(wcdmaCapacity);
            for (int index = 0; index < 256 && index < this.NumWcdmaCells; index++)
            {
                IeQualcommCellReselectionWcdmaElement wcdmaCell = new IeQualcommCellReselectionWcdmaElement();
                wcdmaCell.Decode(frame, cursor, context);
                wcdmaCells.Add(wcdmaCell);
            }
            this.WcdmaCellArray = new ReadOnlyCollection<IeQualcommCellReselectionWcdmaElement>(wcdmaCells);

            int gsmCapacity = this.NumGsmCells <= 256 ? (int) this.NumGsmCells : 256;
            List<IeQualcommCellReselectionGsmElement> gsmCells = new List<IeQualcommCellReselectionGsmElement>(gsmCapacity);
            for (int index = 0; index < 256 && index < this.NumGsmCells; index++)
            {
                IeQualcommCellReselectionGsmElement gsmCell = new IeQualcommCellReselectionGsmElement();
                gsmCell.Decode(frame, cursor, context);
                gsmCells.Add(gsmCell);
            }
            this.GsmCellArray = new ReadOnlyCollection<IeQualcommCellReselectionGsmElement>(gsmCells);
        }
    }
}
