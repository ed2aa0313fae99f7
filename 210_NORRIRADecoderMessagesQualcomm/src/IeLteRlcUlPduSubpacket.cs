using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeLteRlcUlPduSubpacket
    {
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class PduLoggedElement
        {
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            [Serializable]
            public class TagValid
            {
                public UInt16 SysFrameNumber
                {
                    get;
                    internal set;
                }

                public Byte SubFrameNumber
                {
                    get;
                    internal set;
                }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    this.SysFrameNumber = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10).ToUInt16();
                    this.SubFrameNumber = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4).ToByte();
                }
            }
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            [Serializable]
            public class TagInvalid
            {
                public UInt16 InvalidSysFrameNumber
                {
                    get;
                    internal set;
                }

                public Byte InvalidSubFrameNumber
                {
                    get;
                    internal set;
                }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    this.InvalidSysFrameNumber = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10).ToUInt16();
                    this.InvalidSubFrameNumber = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4).ToByte();
                }
            }

            public Byte Reserved
            {
                get;
                internal set;
            }

            public TagValid OptionalValid
            {
                get;
                internal set;
            }

            public TagInvalid OptionalInvalid
            {
                get;
                internal set;
            }

            public UInt16 PduSize
            {
                get;
                internal set;
            }

            public UInt16 NumberOfBytesLogged
            {
                get;
                internal set;
            }

            public PduStatus? OptionalPduStatus
            {
                get;
                internal set;
            }

            public ReadOnlyCollection<Byte> LogBuffer 
            {
				get 
				{
					if (this.m_logBuffer == null)
                    {
                        this.m_logBuffer = new ReadOnlyCollection<byte>(new List<byte>());
                    }
                    return this.m_logBuffer;
				} 
				internal set
				{
					m_logBuffer = value;
				}
            }
            private ReadOnlyCollection<byte> m_logBuffer;

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, Byte SubPacketVersion)
            {
                UInt16 temp = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16).ToUInt16();
                ReverseCursor tempCursor = new ReverseCursor(16, true);
                Byte[] tempFrameData = new Byte[2];
                tempFrameData[0] = (Byte) ((temp >> (1 * 8)) & 0xFF);
                tempFrameData[1] = (Byte)((temp >> (0 * 8)) & 0xFF);

                Reserved = DataBitConverter.ToUInt32BigEndian(tempFrameData, tempCursor, 2).ToByte();
                tempCursor.PushBitLimit(14);
                try
                {
                    if (this.Reserved == 0)
                    {
                        var tagValid = new TagValid();
                        tagValid.Decode(new DataFrame(tempFrameData, tempFrameData.Length), tempCursor, context);
                        OptionalValid = tagValid;
                    }
                    else
                    {
                        var tagInvalid = new TagInvalid();
                        tagInvalid.Decode(new DataFrame(tempFrameData, tempFrameData.Length), tempCursor, context);
                        OptionalInvalid = tagInvalid;
                    }
                }
                finally
                {
                    tempCursor.PopBitLimit();
                }

                PduSize = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                NumberOfBytesLogged = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

                if (SubPacketVersion > 2)
                {
                    var OptionalPduStatusTemp = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
                    OptionalPduStatus = (PduStatus?) OptionalPduStatusTemp;
                }

                // Cap DataCount so if the packet is corrupt, we don't fail before we've gotten section done
                const int CmaxDataCount = 65536;
                int DataCount = NumberOfBytesLogged;
                if (DataCount > CmaxDataCount)
                {
                    DataCount = CmaxDataCount;
                }
                var tempNumberOfBits = new List<Byte>(DataCount);
                for (int i = 0; i < CmaxDataCount && i < DataCount; i++)
                {
                    tempNumberOfBits.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
                }
                LogBuffer = new ReadOnlyCollection<byte>(tempNumberOfBits);
            }
        }

        public Byte RadioBearerConfigurationIndex
        {
            get;
            internal set;
        }

        public LteRlcRadioBearerMode RadioBearerMode
        {
            get;
            internal set;
        }

        public Byte SequenceLength
        {
            get;
            internal set;
        }

        public UInt16 LogMask
        {
            get;
            internal set;
        }

        public UInt16 VtA
        {
            get;
            internal set;
        }

        public UInt16 VtS
        {
            get;
            internal set;
        }

        public UInt16 PduWithoutPoll
        {
            get;
            internal set;
        }

        public UInt32 ByteWithoutPoll
        {
            get;
            internal set;
        }

        public UInt16 PollSn
        {
            get;
            internal set;
        }

        public UInt16 NumberOfPduLogged
        {
            get;
            internal set;
        }

        public ReadOnlyCollection<PduLoggedElement> PduLogged 
        {
			get 
			{
				if (this.m_pduLogged == null)
                {
                    this.m_pduLogged = new ReadOnlyCollection<PduLoggedElement>(new List<PduLoggedElement>());
                }
                return this.m_pduLogged;
			} 
			internal set
			{
				this.m_pduLogged = value;
			}
        }
        private ReadOnlyCollection<PduLoggedElement> m_pduLogged;

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, Byte SubPacketVersion)
        {
            this.RadioBearerConfigurationIndex = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            
            if (this.RadioBearerConfigurationIndex > 34)
            {
                context.AddRangeFaultWarning("Invalid value: RadioBearerConfigurationIndex = ", this.RadioBearerConfigurationIndex, ", this value is skip reading and cursor reduce one byte ", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }

            Int32 _tmpRadioBearerMode = (Int32)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
            this.RadioBearerMode = (LteRlcRadioBearerMode)_tmpRadioBearerMode;
            this.SequenceLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            cursor.Move(8);

            UInt32 temp = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
            ReverseCursor tempCursor = new ReverseCursor(16, true);
            Byte[] tempFrameData = new Byte[2];
            tempFrameData[0] = (Byte) ((temp >> (1 * 8)) & 0xFF);
            tempFrameData[1] = (Byte)((temp >> (0 * 8)) & 0xFF);
            tempCursor.Move(1);
            this.LogMask = DataBitConverter.ToUInt32BigEndian(tempFrameData, tempCursor, 9).ToUInt16();

            tempCursor.Move(6);
            this.VtA = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.VtS = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.PduWithoutPoll = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

            this.ByteWithoutPoll = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.PollSn = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.NumberOfPduLogged = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
// Cap the count so that possibly corrupt logs can still be read
            const int CmaxPduLogged = 65536;
            int PduLogCount = NumberOfPduLogged;
            if (PduLogCount > CmaxPduLogged)
            {
                PduLogCount = CmaxPduLogged;
            }
            var tempNumberOfPduLogged = new List<PduLoggedElement>(PduLogCount);
            for (int i = 0; i < CmaxPduLogged && i < this.NumberOfPduLogged; i++)
            {
                var pdu = new PduLoggedElement();
                pdu.Decode(frame, cursor, context, SubPacketVersion);
                tempNumberOfPduLogged.Add(pdu);
            }
            this.PduLogged = new ReadOnlyCollection<PduLoggedElement>(tempNumberOfPduLogged);
        }
    }
}
