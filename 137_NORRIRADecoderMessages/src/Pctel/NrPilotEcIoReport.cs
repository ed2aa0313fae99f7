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
    public class IeClarifyPilotDataBlock
    {
        public IeAsn1DerLength IeLength
        {
            get;

            internal set;
        }

        public IeAsn1DerInteger OptionalPilotNumber
        {
            get;

            internal set;
        }

        public IeAsn1DerInteger OptionalPilotStatus
        {
            get;

            internal set;
        }

        public IeAsn1DerInteger OptionalPilotAssistInfo
        {
            get;

            internal set;
        }

        public IeAsn1DerOctetString OptionalPilotMeasBlock
        {
            get;

            internal set;
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1DerLength ieLength = new IeAsn1DerLength();
            ieLength.Decode(frame, cursor, context);
            IeLength = ieLength;

            cursor.PushBitLimit((int)(IeLength.Value * 8));
            try
            {
                bool isOptionalListEnded = false;
                while (!isOptionalListEnded)
                {
                    if (OptionalPilotNumber == null
                        && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 0x08, 128))
                    {
                        IeAsn1DerInteger optionalPilotNumber = new IeAsn1DerInteger();
                        optionalPilotNumber.Decode(frame, cursor, context);
                        OptionalPilotNumber = optionalPilotNumber;
                    }
                    else if (OptionalPilotStatus == null
                        && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 0x08, 129))
                    {
                        IeAsn1DerInteger optionalPilotStatus = new IeAsn1DerInteger();
                        optionalPilotStatus.Decode(frame, cursor, context);
                        OptionalPilotStatus = optionalPilotStatus;
                    }
                    else if (OptionalPilotAssistInfo == null
                        && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 0x08, 130))
                    {
                        IeAsn1DerInteger optionalPilotAssistInfo = new IeAsn1DerInteger();
                        optionalPilotAssistInfo.Decode(frame, cursor, context);
                        OptionalPilotAssistInfo = optionalPilotAssistInfo;
                    }
                    else if (OptionalPilotMeasBlock == null
                        && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 0x08, 131))
                    {
                        IeAsn1DerOctetString optionalPilotMeasBlock = new IeAsn1DerOctetString();
                        optionalPilotMeasBlock.Decode(frame, cursor, context);
                        OptionalPilotMeasBlock = optionalPilotMeasBlock;
                    }
                    else
                    {
                        isOptionalListEnded = true;
                    }
                }
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IePilotBlocks
    {
        private ReadOnlyCollection<PilotBlocksElement> m_pilotBlocks;

        public IeAsn1DerLength IeLength
        {
            get;

            internal set;
        }

        public ReadOnlyCollection<PilotBlocksElement> PilotBlocks
        {
            get
            {
                if (m_pilotBlocks == null)
                {
                    m_pilotBlocks = new ReadOnlyCollection<PilotBlocksElement>(new List<PilotBlocksElement>());
                }

                return m_pilotBlocks;
            }

            internal set
            {
                m_pilotBlocks = value;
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
                List<PilotBlocksElement> pilotBlocks = new List<PilotBlocksElement>();
                while (cursor.BitsLeft > 0)
                {
                    PilotBlocksElement pilotBlocksElement = new PilotBlocksElement();
                    pilotBlocksElement.Decode(frame, cursor, context);
                    pilotBlocks.Add(pilotBlocksElement);
                }

                PilotBlocks = new ReadOnlyCollection<PilotBlocksElement>(pilotBlocks);
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class PilotBlocksElement
        {
            public IeAsn1DerTag Tag
            {
                get;

                internal set;
            }

            public IePilotBlock PilotBlock
            {
                get;

                internal set;
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeAsn1DerTag tag = new IeAsn1DerTag();
                tag.Decode(frame, cursor, context);
                Tag = tag;

                IePilotBlock pilotBlock = new IePilotBlock();
                pilotBlock.Decode(frame, cursor, context);
                PilotBlock = pilotBlock;
            }
        }
    }
}
