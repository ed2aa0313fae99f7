namespace NORRIRA.Decoder.Messages.BraneNia
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeEdpcchInformation
    {
        private IeTvpLength1_3 length;
        private byte tableIndex;
        private ReadOnlyCollection<IeEdpcchInformation.EdpcchArrayElement> m_edpcchArray;

        [Serializable]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class EdpcchArrayElement
        {
            private byte eTfci;
            private byte usedSgIndex;
            private byte grantType;
            private byte happyBit;
            private byte sgLimited;
            private byte powerLimited;
            private byte bufferLimited;
            private byte currentTransmissionNumber;
            private byte maxRetransmissions;

            public byte ETfci
            {
                get
                {
                    return this.eTfci;
                }
                internal set
                {
                    this.eTfci = value;
                }
            }

            public byte UsedSgIndex
            {
                get
                {
                    return this.usedSgIndex;
                }
                internal set
                {
                    this.usedSgIndex = value;
                }
            }

            public byte GrantType
            {
                get
                {
                    return this.grantType;
                }
                internal set
                {
                    this.grantType = value;
                }
            }

            public byte HappyBit
            {
                get
                {
                    return this.happyBit;
                }
                internal set
                {
                    this.happyBit = value;
                }
            }

            public byte SgLimited
            {
                get
                {
                    return this.sgLimited;
                }
                internal set
                {
                    this.sgLimited = value;
                }
            }

            public byte PowerLimited
            {
                get
                {
                    return this.powerLimited;
                }
                internal set
                {
                    this.powerLimited = value;
                }
            }

            public byte BufferLimited
            {
                get
                {
                    return this.bufferLimited;
                }
                internal set
                {
                    this.bufferLimited = value;
                }
            }

            public byte CurrentTransmissionNumber
            {
                get
                {
                    return this.currentTransmissionNumber;
                }
                internal set
                {
                    this.currentTransmissionNumber = value;
                }
            }

            public byte MaxRetransmissions
            {
                get
                {
                    return this.maxRetransmissions;
                }
                internal set
                {
                    this.maxRetransmissions = value;
                }
            }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.ETfci = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                if (this.ETfci > 127)
                {
                    context.AddRangeFaultWarning("HS-EDPCCH ETFCI is reserved", this.ETfci, "", cursor.BitPosition - 8, cursor.BitPosition - 1);
                }
                this.UsedSgIndex = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
                if (this.UsedSgIndex > 38)
                {
                    context.AddRangeFaultWarning("HS-EDPCCH USED SG INDEX is reserved", this.UsedSgIndex, "", cursor.BitPosition - 6, cursor.BitPosition - 1);
                }
                this.GrantType = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                this.HappyBit = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this.SgLimited = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this.PowerLimited = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this.BufferLimited = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                cursor.Move(4);
                this.CurrentTransmissionNumber = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
                this.MaxRetransmissions = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            }
            public EdpcchArrayElement()
            {
            }
        }

        public IeTvpLength1_3 Length
        {
            get
            {
                return this.length;
            }
            internal set
            {
                this.length = value;
            }
        }

        public byte TableIndex
        {
            get
            {
                return this.tableIndex;
            }
            internal set
            {
                this.tableIndex = value;
            }
        }

        public ReadOnlyCollection<IeEdpcchInformation.EdpcchArrayElement> EdpcchArray
        {
            get
            {
                return this.m_edpcchArray ?? (this.m_edpcchArray = new ReadOnlyCollection<IeEdpcchInformation.EdpcchArrayElement>(new List<IeEdpcchInformation.EdpcchArrayElement>()));
            }
            internal set
            {
                this.m_edpcchArray = value;
            }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeTvpLength1_3 decodedTypeTemp = new IeTvpLength1_3();
            decodedTypeTemp.Decode(frame, cursor, context);
            this.Length = decodedTypeTemp;
            cursor.PushBitLimit(this.Length.Length * 8);
            try
            {
                this.TableIndex = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                List<IeEdpcchInformation.EdpcchArrayElement> listTemporary = new List<IeEdpcchInformation.EdpcchArrayElement>();
                while (cursor.BitsLeft > 0)
                {
                    IeEdpcchInformation.EdpcchArrayElement edpcchArrayElementTemporary = new IeEdpcchInformation.EdpcchArrayElement();
                    edpcchArrayElementTemporary.Decode(frame, cursor, context);
                    listTemporary.Add(edpcchArrayElementTemporary);
                }
                this.EdpcchArray = new ReadOnlyCollection<IeEdpcchInformation.EdpcchArrayElement>(listTemporary);
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }
        public IeEdpcchInformation()
        {
        }
    }
}
