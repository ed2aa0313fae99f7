namespace NORRIRA.Decoder.Messages.Pctel
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.IdentityRepository;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeEnhancedTopNSignalSyncDataBlockSequence
    {
        private ReadOnlyCollection<SyncDataBlocksElement> m_syncDataBlocks;

        public IeAsn1DerLength IeLength
        {
            get;

            internal set;
        }

        public ReadOnlyCollection<SyncDataBlocksElement> SyncDataBlocks
        {
            get
            {
                if (m_syncDataBlocks == null)
                {
                    m_syncDataBlocks = new ReadOnlyCollection<SyncDataBlocksElement>(new List<SyncDataBlocksElement>());
                }

                return m_syncDataBlocks;
            }

            internal set
            {
                m_syncDataBlocks = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1DerLength ieLength = new IeAsn1DerLength();
            ieLength.Decode(frame, cursor, context);
            IeLength = ieLength;

            cursor.PushBitLimit((int)(IeLength.Value * 8));
            try
            {
                List<SyncDataBlocksElement> syncDataBlocks = new List<SyncDataBlocksElement>();
                while (cursor.BitsLeft > 0)
                {
                    SyncDataBlocksElement syncDataBlocksElement = new SyncDataBlocksElement();
                    syncDataBlocksElement.Decode(frame, cursor, context);
                    syncDataBlocks.Add(syncDataBlocksElement);
                }

                SyncDataBlocks = new ReadOnlyCollection<SyncDataBlocksElement>(syncDataBlocks);
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class SyncDataBlocksElement
        {
            public IeAsn1DerTag Tag
            {
                get;

                internal set;
            }

            public IeEnhancedTopNSignalSyncDataBlock SyncDataBlock
            {
                get;

                internal set;
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeAsn1DerTag tag = new IeAsn1DerTag();
                tag.Decode(frame, cursor, context);
                Tag = tag;

                IeEnhancedTopNSignalSyncDataBlock syncDataBlock = new IeEnhancedTopNSignalSyncDataBlock();
                syncDataBlock.Decode(frame, cursor, context);
                SyncDataBlock = syncDataBlock;
            }
        }
    }
}
