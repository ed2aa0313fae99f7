using System;
using SSS = NORRIRA.Decoder.Messages.SharedUtility;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeTdsMeasurementsResultspacket
    {
        private TagVersion3 m_OptionalVersion3;
        private SSS.IeDummyIE m_OptionalUnknownVersion;
        public TagVersion3 OptionalVersion3
        {
            get { return m_OptionalVersion3; }
            internal set { this.m_OptionalVersion3 = value; }
        }
        public SSS.IeDummyIE OptionalUnknownVersion
        {
            get { return m_OptionalUnknownVersion; }
            internal set { this.m_OptionalUnknownVersion = value; }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TagVersion3
        {
            private ReadOnlyCollection<TdsCellsElement> m_tdsCells;
            private UInt32 m_Uarfcn;
            public UInt32 Uarfcn
            {
                get { return m_Uarfcn; }
                internal set { this.m_Uarfcn = value; }
            }
            private UInt32 m_LastAcqState;
            public UInt32 LastAcqState
            {
                get { return m_LastAcqState; }
                internal set { this.m_LastAcqState = value; }
            }
            private UInt16 m_Ts0Position;
            public UInt16 Ts0Position
            {
                get { return m_Ts0Position; }
                internal set { this.m_Ts0Position = value; }
            }
            private Byte m_LastLnaState;
            public Byte LastLnaState
            {
                get { return m_LastLnaState; }
                internal set { this.m_LastLnaState = value; }
            }
            private Byte m_NumCells;
            public Byte NumCells
            {
                get { return m_NumCells; }
                internal set { this.m_NumCells = value; }
            }
            public ReadOnlyCollection<TdsCellsElement> TdsCells
            {
                get { return m_tdsCells ?? (m_tdsCells = new ReadOnlyCollection<TdsCellsElement>(new List<TdsCellsElement>())); }

                internal set { this.m_tdsCells = value; }
            }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.Uarfcn = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                this.LastAcqState = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                this.Ts0Position = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                this.LastLnaState = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.NumCells = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                if (this.NumCells > 40)
                {
                    context.AddRangeFaultWarning("Invalid count", this.NumCells, "Maximum is", cursor.BitPosition - 8, cursor.BitPosition - 1);
                }

                List<TdsCellsElement> TdsCellsValue = new List<TdsCellsElement>(this.NumCells > 40 ? 40 : this.NumCells);
                for (int i = 0; i < this.NumCells && i < 40; i++)
                {
                    TdsCellsElement TdsCellsElement = new TdsCellsElement();
                    TdsCellsElement.Decode(frame, cursor, context);
                    TdsCellsValue.Add(TdsCellsElement);
                }
                this.TdsCells = new ReadOnlyCollection<TdsCellsElement>(TdsCellsValue);
            }
            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            [Serializable]
            public class TdsCellsElement
            {
                private UInt16 m_Cpid;
                public UInt16 Cpid
                {
                    get { return m_Cpid; }
                    internal set { this.m_Cpid = value; }
                }
                private UInt16 m_CellPosition;
                public UInt16 CellPosition
                {
                    get { return m_CellPosition; }
                    internal set { this.m_CellPosition = value; }
                }
                private Int16 m_RscpInst;
                public Int16 RscpInst
                {
                    get { return m_RscpInst; }
                    internal set { this.m_RscpInst = value; }
                }
                private Int16 m_RscpFiltered;
                public Int16 RscpFiltered
                {
                    get { return m_RscpFiltered; }
                    internal set { this.m_RscpFiltered = value; }
                }
                private Byte m_NumDetectedFailures;
                public Byte NumDetectedFailures
                {
                    get { return m_NumDetectedFailures; }
                    internal set { this.m_NumDetectedFailures = value; }
                }
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    this.Cpid = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                    this.CellPosition = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                    this.RscpInst = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
                    this.RscpFiltered = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
                    this.NumDetectedFailures = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                    cursor.Move(24); // Reserved1
                }
            }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, Byte SubpacketVersion)
        {
            if (SubpacketVersion == 3)
            {
                TagVersion3 TagVersion3 = new TagVersion3();
                TagVersion3.Decode(frame, cursor, context);
                this.OptionalVersion3 = TagVersion3;
            }
            else
            {
                SSS.IeDummyIE IeDummyIE = new SSS.IeDummyIE();
                IeDummyIE.Decode(frame, cursor, context);
                this.OptionalUnknownVersion = IeDummyIE;
            }
        }
    }
}
