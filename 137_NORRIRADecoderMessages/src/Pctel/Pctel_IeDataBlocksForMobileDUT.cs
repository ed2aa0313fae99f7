#pragma warning disable

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.Core;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.Pctel
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeSubbandDataBlock
    {
        public IeSubbandDataBlock()
        {
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            NumberOfRequestedDataBlock = frame.Data.ToUInt16LittleEndian(cursor);
            var blocks = new List<IeSubbandDataBlocks>(NumberOfRequestedDataBlock > 0x10000 ? 0x10000 : NumberOfRequestedDataBlock);
            for (var i = 0; i < 0x10000 && i < NumberOfRequestedDataBlock; i++)
            {
                var sdb = new IeSubbandDataBlocks();
                sdb.Decode(frame, cursor, context);
                blocks.Add(sdb);
            }
            SubbandBlocks = new ReadOnlyCollection<IeSubbandDataBlocks>(blocks);
        }

        private ushort _NumberOfRequestedDataBlock;
        public ushort NumberOfRequestedDataBlock
        {
            get { return _NumberOfRequestedDataBlock; }
            internal set { _NumberOfRequestedDataBlock = value; }
        }
        private ReadOnlyCollection<IeSubbandDataBlocks> m_subbandBlocks;
        public ReadOnlyCollection<IeSubbandDataBlocks> SubbandBlocks
        {
            get
            {
                if (m_subbandBlocks == null) m_subbandBlocks = new ReadOnlyCollection<IeSubbandDataBlocks>(new List<IeSubbandDataBlocks>());
                return m_subbandBlocks;
            }
            internal set { m_subbandBlocks = value; }
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeSubbandWithRFPathDataBlock
    {
        public IeSubbandWithRFPathDataBlock()
        {
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            NumberOfSubband = frame.Data.ToUInt16LittleEndian(cursor);
            NumberOfRFPathCombinations = frame.Data.ToUInt16LittleEndian(cursor);
            var subbands = new List<SubbandBlocksElement>(NumberOfSubband > 0x10000 ? 0x10000 : NumberOfSubband);
            for (var i = 0; i < 0x10000 && i < NumberOfSubband; i++)
            {
                var sbdb = new SubbandBlocksElement();
                sbdb.Decode(frame, cursor, context, NumberOfRFPathCombinations);
                subbands.Add(sbdb);
            }
            SubbandBlocks = new ReadOnlyCollection<SubbandBlocksElement>(subbands);
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class SubbandBlocksElement
        {
            public SubbandBlocksElement()
            {
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, ushort NumberOfRFPathCombinations)
            {
                var sdb = new IeSubbandDataBlocks();
                sdb.Decode(frame, cursor, context);
                subbandDataBlocks = sdb;
                var srfdb = new IeSubbandRFPathDataBlocks();
                srfdb.Decode(frame, cursor, context, NumberOfRFPathCombinations);
                subbandRFPathDataBlocks = srfdb;
            }

            private IeSubbandDataBlocks _subbandDataBlocks;
            public IeSubbandDataBlocks subbandDataBlocks
            {
                get { return _subbandDataBlocks; }
                internal set { _subbandDataBlocks = value; }
            }
            private IeSubbandRFPathDataBlocks _subbandRFPathDataBlocks;
            public IeSubbandRFPathDataBlocks subbandRFPathDataBlocks
            {
                get { return _subbandRFPathDataBlocks; }
                internal set { _subbandRFPathDataBlocks = value; }
            }
        }

        private ushort _NumberOfSubband;
        public ushort NumberOfSubband
        {
            get { return _NumberOfSubband; }
            internal set { _NumberOfSubband = value; }
        }
        private ushort _NumberOfRFPathCombinations;
        public ushort NumberOfRFPathCombinations
        {
            get { return _NumberOfRFPathCombinations; }
            internal set { _NumberOfRFPathCombinations = value; }
        }
        private ReadOnlyCollection<SubbandBlocksElement> m_subbandBlocks;
        public ReadOnlyCollection<SubbandBlocksElement> SubbandBlocks
        {
            get
            {
                if ((m_subbandBlocks == null)) m_subbandBlocks = new ReadOnlyCollection<SubbandBlocksElement>(new List<SubbandBlocksElement>());
                return m_subbandBlocks;
            }
            internal set { m_subbandBlocks = value; }
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeTdWidebandDataBlock
    {
        public IeTdWidebandDataBlock()
        {
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            TimeOffset = frame.Data.ToUInt32LittleEndian(cursor);
            DelaySpread = frame.Data.ToUInt16LittleEndian(cursor);
            RS_RQ_x100 = frame.Data.ToInt16LittleEndian(cursor);
            RS_RP_x100 = frame.Data.ToInt16LittleEndian(cursor);
            RS_CINR_x100 = frame.Data.ToInt16LittleEndian(cursor);
            TD_Configuration = frame.Data.ToByteBigEndian(cursor);
            Reserved = frame.Data.ToByteBigEndian(cursor);
            var cdb = new IeChannelConditionDataBlock();
            cdb.Decode(frame, cursor, context);
            channelConditionDataBlock = cdb;
        }

        private UInt32 _TimeOffset;
        public UInt32 TimeOffset
        {
            get { return _TimeOffset; }
            internal set { _TimeOffset = value; }
        }
        private ushort _DelaySpread;
        public ushort DelaySpread
        {
            get { return _DelaySpread; }
            internal set { _DelaySpread = value; }
        }
        private short _RS_RQ_x100;
        public short RS_RQ_x100
        {
            get { return _RS_RQ_x100; }
            internal set { _RS_RQ_x100 = value; }
        }
        private short _RS_RP_x100;
        public short RS_RP_x100
        {
            get { return _RS_RP_x100; }
            internal set { _RS_RP_x100 = value; }
        }
        private short _RS_CINR_x100;
        public short RS_CINR_x100
        {
            get { return _RS_CINR_x100; }
            internal set { _RS_CINR_x100 = value; }
        }
        private byte _TD_Configuration;
        public byte TD_Configuration
        {
            get { return _TD_Configuration; }
            internal set { _TD_Configuration = value; }
        }
        private byte _Reserved;
        public byte Reserved
        {
            get { return _Reserved; }
            internal set { _Reserved = value; }
        }
        private IeChannelConditionDataBlock _channelConditionDataBlock;
        public IeChannelConditionDataBlock channelConditionDataBlock
        {
            get { return _channelConditionDataBlock; }
            internal set { _channelConditionDataBlock = value; }
        }
    }
}
