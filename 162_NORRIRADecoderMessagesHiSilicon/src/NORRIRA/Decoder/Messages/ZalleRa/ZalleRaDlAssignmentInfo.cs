using System;
using System.Collections.Generic;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Framework.MessageIdentification;
using System.Collections.ObjectModel;
using NORRIRA.Decoder.Messages.Sip;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.ZalleRa
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.ZalleRaDlAssignmentInfo)]
    [ParentMessage(780, typeof(HiSiliconReportedDataMessage))]
    [MessagePath("Mode Reports;ZalleRa;LTE/TDS Status;LTE SingleMode Messages")]
    [DisplayName("DL Assignment Info")]
    public class ZalleRaDlAssignmentInfo : HiSiliconReportedDataMessage
    {
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagReportedData
        {
            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class DlAssignmentInfoElement
            {
                private ushort m_sfn;
                private byte m_subframeNumber;
                private DciFormat m_format;
                private ulong m_dciOriginalBit;
                private RntiType m_rntiType;
                private byte m_rbNum;
                private byte m_tpc;
                private byte m_dai;
                private byte m_harqNum;
                private byte m_swapFlag;
                private byte m_precodingInformation;
                private IeTransportBlock m_transportBlock1;
                private IeTransportBlock m_transportBlock2;

                ///* System frame number (0~1023)
                public ushort SystemFrameNumber
                {
                    get
                    {
                        return m_sfn;
                    }
                    internal set
                    {
				        m_sfn = value;
					}
                }


                ///* Subframe number (0~9)
                public byte SubframeNumber
                {
                    get
                    {
                        return m_subframeNumber;
                    }
                    internal set
                    {
                        m_subframeNumber = value;
                    }
                }


                ///* Format
                public DciFormat Format
                {
                    get
                    {
                        return m_format;
                    }
                    internal set
                    {
                        m_format = value;
                    }
                }


                ///* DCI original bit
                public ulong DciOriginalBit
                {
                    get
                    {
                        return m_dciOriginalBit;
                    }
                    internal set
                    {
                        m_dciOriginalBit = value;
                    }
                }


                ///* RNTI type
                public RntiType RntiType
                {
                    get
                    {
                        return m_rntiType;
                    }
                    internal set
                    {
                        m_rntiType = value;
                    }
                }


                ///* RB number (0~100)
                public byte RbNum
                {
                    get
                    {
                        return m_rbNum;
                    }
                    internal set
                    {
				        m_rbNum = value;
					}
                }


                ///* Tpc (0~3 or 255)
                public byte Tpc
                {
                    get
                    {
                        return m_tpc;
                    }
                    internal set
                    {
                        m_tpc = value;
                    }
                }


                ///* DAI (0~3)
                public byte Dai
                {
                    get
                    {
                        return m_dai;
                    }
                    internal set
                    {
				        m_dai = value;
					}
                }


                ///* HARQ number (0~14)
                public byte HarqNum
                {
                    get
                    {
                        return m_harqNum;
                    }
                    internal set
                    {
                        m_harqNum = value;
                    }
                }


                ///* Swap flag (0~1)
                public byte SwapFlag
                {
                    get
                    {
                        return m_swapFlag;
                    }
                    internal set
                    {
				        m_swapFlag = value;
					}
                }


                ///* Precoding information (0~63)
                public byte PrecodingInformation
                {
                    get
                    {
                        return m_precodingInformation;
                    }
                    internal set
                    {
				        m_precodingInformation = value;
					}
                }


                ///* Transport block1
                public IeTransportBlock TransportBlock1
                {
                    get
                    {
                        return m_transportBlock1;
                    }
                    internal set
                    {
                        m_transportBlock1 = value;
                    }
                }


                ///* Transport block2
                public IeTransportBlock TransportBlock2
                {
                    get
                    {
                        return m_transportBlock2;
                    }
                    internal set
                    {
                        m_transportBlock2 = value;
                    }
                }


                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    SystemFrameNumber = DataBitConverter.ToUInt16LittleEndian(frame.Data,cursor);
                    if (SystemFrameNumber > 1023) {
                        context.AddRangeFaultWarning("Error parameter: System frame number = {0}.", SystemFrameNumber, "The field is invalid.", cursor.BitPosition - 16, cursor.BitPosition - 1);
                    }
                    SubframeNumber = DataBitConverter.ToByteLittleEndian(frame.Data,cursor);
                    if (SubframeNumber > 9) {
                        context.AddRangeFaultWarning("Error parameter: Subframe number = {0}.", SubframeNumber, "The field is invalid.", cursor.BitPosition - 8, cursor.BitPosition - 1);
                    }
                    int format  = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
                    Format = (DciFormat)format;
                    DciOriginalBit = DataBitConverter.ToUInt64LittleEndian(frame.Data,cursor);
                    int rntiType = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
                    this.RntiType = (RntiType)rntiType;
                    RbNum = DataBitConverter.ToByteLittleEndian(frame.Data,cursor);
                    if (RbNum > 100) {
                        context.AddRangeFaultWarning("Error parameter: RB number = {0}.", RbNum, "The field is invalid.", cursor.BitPosition - 8, cursor.BitPosition - 1);
                    }
                    Tpc = DataBitConverter.ToByteLittleEndian(frame.Data,cursor);
                    bool enable = false;
                    if (Tpc > 3)
                    {
                        if (Tpc == 255)
                        {
                            enable = true;
                        }
                    }
                    else
                    {
                        enable = true;
                    }
                    if (!enable)
                    {
                        context.AddRangeFaultWarning("Error parameter: Tpc = {0}.", Tpc, "The field is invalid.", cursor.BitPosition - 8, cursor.BitPosition - 1);
                    }
                    Dai = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
                    if (Dai > 3)
                    {
                        context.AddRangeFaultWarning("Error parameter: Dai = {0}.", Dai, "The field is invalid.", cursor.BitPosition - 8, cursor.BitPosition - 1);
                    }
                    HarqNum = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
                    if (HarqNum > 14)
                    {
                        context.AddRangeFaultWarning("Error parameter: Harq number = {0}.", HarqNum, "The field is invalid.", cursor.BitPosition - 8, cursor.BitPosition - 1);
                    }
                    SwapFlag = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
                    if (SwapFlag > 1)
                    {
                        context.AddRangeFaultWarning("Error parameter: Swap flag = {0}.", SwapFlag, "The field is invalid.", cursor.BitPosition - 8, cursor.BitPosition - 1);
                    }
                    PrecodingInformation = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
                    if (PrecodingInformation > 63)
                    {
                        context.AddRangeFaultWarning("Error parameter: Precoding information = {0}.", PrecodingInformation, "The field is invalid.", cursor.BitPosition - 8, cursor.BitPosition - 1);
                    }
                    cursor.Move(8);
                    IeTransportBlock transportBlock1 = new IeTransportBlock();
                    transportBlock1.Decode(frame, cursor, context);
                    TransportBlock1 = transportBlock1;
                    IeTransportBlock transportBlock2 = new IeTransportBlock();
                    transportBlock2.Decode(frame, cursor, context);
                    TransportBlock2 = transportBlock2;
                }
            }

            private uint m_messageId;
            private ushort m_recordNum;
            private ReadOnlyCollection<DlAssignmentInfoElement> m_dlAssignmentInfo;

            ///* Message ID
            public uint MessageId
            {
                get
                {
                    return m_messageId;
                }
                internal set
                {
			        m_messageId = value;
				}
            }


            ///* Record number
            public ushort RecordNum
            {
                get
                {
                    return m_recordNum;
                }
                internal set
                {
			        m_recordNum = value;
				}
            }


            ///* DL assignment information
            public ReadOnlyCollection<DlAssignmentInfoElement> DlAssignmentInfo
            {
                get
                {
                    if (m_dlAssignmentInfo == null) m_dlAssignmentInfo = new ReadOnlyCollection<DlAssignmentInfoElement>(new List<DlAssignmentInfoElement>());
                    return m_dlAssignmentInfo;
                }
                internal set
                {
                    m_dlAssignmentInfo = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                MessageId = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                RecordNum = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                if (RecordNum > 20)
                {
                    context.AddRangeFaultWarning("Error parameter: Record number = {0}.", RecordNum, "The field is invalid.", cursor.BitPosition - 16, cursor.BitPosition - 1);
                }
                cursor.Move(16);
                List<DlAssignmentInfoElement> dlAssignmentInfo = new List<DlAssignmentInfoElement>(RecordNum > 20 ? 20 : RecordNum);
                for(int k=0;k<RecordNum && k<20;k++)
                {
					DlAssignmentInfoElement dlAssignmentInfoItem = new DlAssignmentInfoElement();
                    dlAssignmentInfoItem.Decode(frame, cursor, context);
                    dlAssignmentInfo.Add(dlAssignmentInfoItem);
                }
                DlAssignmentInfo = new ReadOnlyCollection<DlAssignmentInfoElement>(dlAssignmentInfo);
            }
		}

        private TagReportedData m_reportedData;

        ///* Optional Reported Data
        public TagReportedData OptionalReportedData
        {
            get
            {
                return m_reportedData;
            }
            internal set
            {
                m_reportedData = value;
            }
        }

        #region Static Create Methods

		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(ZalleRaDlAssignmentInfo));
		}

		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return	new ZalleRaDlAssignmentInfo(identity, data);
		}
		protected ZalleRaDlAssignmentInfo(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}

        #endregion

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            if (cursor.BitsLeft > 0)
            {
                TagReportedData reportedData=new TagReportedData();
                reportedData.Decode(frame, cursor, context);
                OptionalReportedData = reportedData;
            }
		}
	}
}
