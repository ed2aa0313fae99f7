using System;
using System.ComponentModel;

using System.Text;

using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Frames.PCTEL;
using NORRIRA.IdentityRepository;

using DecoderNameSpace = NORRIRA.Decoder.Messages.Pctel;

namespace NORRIRA.Decoder.Messages.Pctel
{
    #region DataTypes

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeTlvElement
    {
        /// <summary>
        /// 'TpCore:LibraryDescription:MarkupFormat': 'None', 'TpCore:LibraryDescription:Size': '1', 'TpCore:LibraryDescription:Type': 'System.Byte'
        /// </summary>
        private byte moreBlocks = 0;

        /// <summary>
        /// 'TpCore:LibraryDescription:MarkupFormat': 'None', 'TpCore:LibraryDescription:Size': '2', 'TpCore:LibraryDescription:Type': 'ElementIdValue'
        /// </summary>
        private ushort elementId = 0;

        /// <summary>
        /// Indicates whether the element indicated by 'OptionalremainingCapacity' is present.
        /// </summary>
        private IeRemainingCapacityElement remainingCapacity;

        /// <summary>
        /// Indicates whether the element indicated by 'OptionalabsoluteTimeStamp' is present.
        /// </summary>
        private IeAbsoluteTimeInfo absoluteTimeStamp;

        /// <summary>
        /// Indicates whether the element indicated by 'OptionalscanNumber' is present.
        /// </summary>
        private IeScanNumberElement scanNumber;

        /// <summary>
        /// Indicates whether the element indicated by 'OptionalloopCount' is present.
        /// </summary>
        private IeLoopCountElement loopCount;

        /// <summary>
        /// Indicates whether the element indicated by 'OptionalmessageFlags' is present.
        /// </summary>
        private IeMessageFlagsElement messageFlags;

        /// <summary>
        /// Indicates whether the element indicated by 'OptionalchannelList' is present.
        /// </summary>
        private IeChannelListElement channelList;

        /// <summary>
        /// Indicates whether the element indicated by 'OptionalfrequencyList' is present.
        /// </summary>
        private IeFrequencyListElement frequencyList;

        /// <summary>
        /// Indicates whether the element indicated by 'OptionalenhancedPower' is present.
        /// </summary>
        private IeEnhancedPowerElement enhancedPower;

        /// <summary>
        /// Indicates whether the element indicated by 'OptionaltwoByteDataBlock' is present.
        /// </summary>
        private IeTwoByteDataBlockElement twoByteDataBlock;

        /// <summary>
        /// Indicates whether the element indicated by 'OptionaltopNSignalRequest' is present.
        /// </summary>
        private IeTopNSignalRequestElement topNSignalRequest;

        /// <summary>
        /// Indicates whether the element indicated by 'OptionaltopNSignalResponse' is present.
        /// </summary>
        private IeTopNSignalResponseElement topNSignalResponse;

        /// <summary>
        /// Indicates whether the element indicated by 'OptionalsyncSignal' is present.
        /// </summary>
        private IeSyncSignalElement syncSignal;

        /// <summary>
        /// Indicates whether the element indicated by 'OptionalsyncSignalDataBlock' is present.
        /// </summary>
        private IeSyncSignalDataElement syncSignalDataBlock;

        /// <summary>
        /// Indicates whether the element indicated by 'OptionalreferenceSignal' is present.
        /// </summary>
        private IeReferenceSignalElement referenceSignal;

        /// <summary>
        /// Indicates whether the element indicated by 'OptionalreferenceSignalDataBlock' is present.
        /// </summary>
        private IeReferenceSignalDataElement referenceSignalDataBlock;

        /// <summary>
        /// Indicates whether the element indicated by 'Optionalscheduler' is present.
        /// </summary>
        private IeSchedulerElement scheduler;

        /// <summary>
        /// Indicates whether the element indicated by 'OptionalenhancedReferenceSignalDataBlock' is present.
        /// </summary>
        private IeEnhancedReferenceSignalDataElement enhancedReferenceSignalDataBlock;

        /// <summary>
        /// Indicates whether the element indicated by 'OptionalenhancedReferenceSignal' is present.
        /// </summary>
        private IeEnhancedReferenceSignalElement enhancedReferenceSignal;

        /// <summary>
        /// Indicates whether the element indicated by 'OptionalenhancedTopNSignalResponse' is present.
        /// </summary>
        private IeEnhancedTopNSignalResponseElement enhancedTopNSignalResponse;

        /// <summary>
        /// Indicates whether the element indicated by 'OptionalNotImplemented' is present.
        /// </summary>
        private IeUnhandledTlvElement notImplemented;

        public byte MoreBlocks
        {
            get
            {
                return this.moreBlocks;
            }

            internal set
            {
                this.moreBlocks = value;
            }
        }

        public ushort ElementId
        {
            get
            {
                return this.elementId;
            }

            internal set
            {
                this.elementId = value;
            }
        }

        public IeRemainingCapacityElement OptionalremainingCapacity
        {
            get
            {
                return this.remainingCapacity;
            }

            internal set
            {
                this.remainingCapacity = value;
            }
        }

        public IeAbsoluteTimeInfo OptionalabsoluteTimeStamp
        {
            get
            {
                return this.absoluteTimeStamp;
            }

            internal set
            {
                this.absoluteTimeStamp = value;
            }
        }

        public IeScanNumberElement OptionalscanNumber
        {
            get
            {
                return this.scanNumber;
            }

            internal set
            {
                this.scanNumber = value;
            }
        }

        public IeLoopCountElement OptionalloopCount
        {
            get
            {
                return this.loopCount;
            }

            internal set
            {
                this.loopCount = value;
            }
        }

        public IeMessageFlagsElement OptionalmessageFlags
        {
            get
            {
                return this.messageFlags;
            }

            internal set
            {
                this.messageFlags = value;
            }
        }

        public IeChannelListElement OptionalchannelList
        {
            get
            {
                return this.channelList;
            }

            internal set
            {
                this.channelList = value;
            }
        }

        public IeFrequencyListElement OptionalfrequencyList
        {
            get
            {
                return this.frequencyList;
            }

            internal set
            {
                this.frequencyList = value;
            }
        }

        public IeEnhancedPowerElement OptionalenhancedPower
        {
            get
            {
                return this.enhancedPower;
            }

            internal set
            {
                this.enhancedPower = value;
            }
        }

        public IeTwoByteDataBlockElement OptionaltwoByteDataBlock
        {
            get
            {
                return this.twoByteDataBlock;
            }

            internal set
            {
                this.twoByteDataBlock = value;
            }
        }

        public IeTopNSignalRequestElement OptionaltopNSignalRequest
        {
            get
            {
                return this.topNSignalRequest;
            }

            internal set
            {
                this.topNSignalRequest = value;
            }
        }

        public IeTopNSignalResponseElement OptionaltopNSignalResponse
        {
            get
            {
                return this.topNSignalResponse;
            }

            internal set
            {
                this.topNSignalResponse = value;
            }
        }

        public IeSyncSignalElement OptionalsyncSignal
        {
            get
            {
                return this.syncSignal;
            }

            internal set
            {
                this.syncSignal = value;
            }
        }

        public IeSyncSignalDataElement OptionalsyncSignalDataBlock
        {
            get
            {
                return this.syncSignalDataBlock;
            }

            internal set
            {
                this.syncSignalDataBlock = value;
            }
        }

        public IeReferenceSignalElement OptionalreferenceSignal
        {
            get
            {
                return this.referenceSignal;
            }

            internal set
            {
                this.referenceSignal = value;
            }
        }

        public IeReferenceSignalDataElement OptionalreferenceSignalDataBlock
        {
            get
            {
                return this.referenceSignalDataBlock;
            }

            internal set
            {
                this.referenceSignalDataBlock = value;
            }
        }

        public IeSchedulerElement Optionalscheduler
        {
            get
            {
                return this.scheduler;
            }

            internal set
            {
                this.scheduler = value;
            }
        }

        public IeEnhancedReferenceSignalDataElement OptionalenhancedReferenceSignalDataBlock
        {
            get
            {
                return this.enhancedReferenceSignalDataBlock;
            }

            internal set
            {
                this.enhancedReferenceSignalDataBlock = value;
            }
        }

        public IeEnhancedReferenceSignalElement OptionalenhancedReferenceSignal
        {
            get
            {
                return this.enhancedReferenceSignal;
            }

            internal set
            {
                this.enhancedReferenceSignal = value;
            }
        }

        public IeEnhancedTopNSignalResponseElement OptionalenhancedTopNSignalResponse
        {
            get
            {
                return this.enhancedTopNSignalResponse;
            }

            internal set
            {
                this.enhancedTopNSignalResponse = value;
            }
        }

        public IeUnhandledTlvElement OptionalNotImplemented
        {
            get
            {
                return this.notImplemented;
            }

            internal set
            {
                this.notImplemented = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
           uint rawHeader = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, ((uint)(16)));
            {
                byte[] headerBytes = new byte[2];
                Cursor headerCursor = new Cursor<byte>(((uint)(16)), true);
                headerBytes[((uint)(0))] = ((byte)(((rawHeader >> 8) & 255)));
                headerBytes[((uint)(1))] = ((byte)((rawHeader & 255)));
                this.MoreBlocks = ((byte)(DataBitConverter.ToUInt32BigEndian(headerBytes, headerCursor, ((uint)(1)))));
                this.ElementId = ((ushort)(DataBitConverter.ToUInt32BigEndian(headerBytes, headerCursor, ((uint)(15)))));
                ushort id = this.ElementId;
                {
                    switch (id)
                    {
                        case 4:
                            DecoderNameSpace.IeRemainingCapacityElement remainingCapacityElement = new DecoderNameSpace.IeRemainingCapacityElement();
                            remainingCapacityElement.Decode(((DataFrame)(frame)), ((Cursor)(cursor)), context);
                            this.OptionalremainingCapacity = remainingCapacityElement;
                            break;
                        case 12:
                            DecoderNameSpace.IeAbsoluteTimeInfo absoluteTimeInfo = new DecoderNameSpace.IeAbsoluteTimeInfo();
                            absoluteTimeInfo.Decode(((DataFrame)(frame)), ((Cursor)(cursor)), context);
                            this.OptionalabsoluteTimeStamp = absoluteTimeInfo;
                            break;
                        case 18:
                            DecoderNameSpace.IeScanNumberElement scanNumberElement = new DecoderNameSpace.IeScanNumberElement();
                            scanNumberElement.Decode(((DataFrame)(frame)), ((Cursor)(cursor)), context);
                            this.OptionalscanNumber = scanNumberElement;
                            break;
                        case 19:
                            DecoderNameSpace.IeLoopCountElement loopCountElement = new DecoderNameSpace.IeLoopCountElement();
                            loopCountElement.Decode(((DataFrame)(frame)), ((Cursor)(cursor)), context);
                            this.OptionalloopCount = loopCountElement;
                            break;
                        case 21:
                            DecoderNameSpace.IeMessageFlagsElement messageFlagsElement = new DecoderNameSpace.IeMessageFlagsElement();
                            messageFlagsElement.Decode(((DataFrame)(frame)), ((Cursor)(cursor)), context);
                            this.OptionalmessageFlags = messageFlagsElement;
                            break;
                        case 22:
                            DecoderNameSpace.IeChannelListElement channelListElement = new DecoderNameSpace.IeChannelListElement();
                            channelListElement.Decode(((DataFrame)(frame)), ((Cursor)(cursor)), context);
                            this.OptionalchannelList = channelListElement;
                            break;
                        case 23:
                            DecoderNameSpace.IeFrequencyListElement frequencyListElement = new DecoderNameSpace.IeFrequencyListElement();
                            frequencyListElement.Decode(((DataFrame)(frame)), ((Cursor)(cursor)), context);
                            this.OptionalfrequencyList = frequencyListElement;
                            break;
                        case 24:
                            DecoderNameSpace.IeEnhancedPowerElement enhancedPowerElement = new DecoderNameSpace.IeEnhancedPowerElement();
                            enhancedPowerElement.Decode(((DataFrame)(frame)), ((Cursor)(cursor)), context);
                            this.OptionalenhancedPower = enhancedPowerElement;
                            break;
                        case 25:
                            DecoderNameSpace.IeTwoByteDataBlockElement twoByteDataBlockElement = new DecoderNameSpace.IeTwoByteDataBlockElement();
                            twoByteDataBlockElement.Decode(((DataFrame)(frame)), ((Cursor)(cursor)), context);
                            this.OptionaltwoByteDataBlock = twoByteDataBlockElement;
                            break;
                        case 26:
                            DecoderNameSpace.IeTopNSignalRequestElement topNSignalRequestElement = new DecoderNameSpace.IeTopNSignalRequestElement();
                            topNSignalRequestElement.Decode(frame, cursor, context);
                            this.OptionaltopNSignalRequest = topNSignalRequestElement;
                            break;
                        case 27:
                            DecoderNameSpace.IeTopNSignalResponseElement topNSignalResponseElement = new DecoderNameSpace.IeTopNSignalResponseElement();
                            topNSignalResponseElement.Decode(frame, cursor, context);
                            this.OptionaltopNSignalResponse = topNSignalResponseElement;
                            break;
                        case 28:
                            DecoderNameSpace.IeSyncSignalElement syncSignalElement = new DecoderNameSpace.IeSyncSignalElement();
                            syncSignalElement.Decode(((DataFrame)(frame)), ((Cursor)(cursor)), context);
                            this.OptionalsyncSignal = syncSignalElement;
                            break;
                        case 29:
                            DecoderNameSpace.IeSyncSignalDataElement syncSignalDataElement = new DecoderNameSpace.IeSyncSignalDataElement();
                            syncSignalDataElement.Decode(((DataFrame)(frame)), ((Cursor)(cursor)), context);
                            this.OptionalsyncSignalDataBlock = syncSignalDataElement;
                            break;
                        case 30:
                            DecoderNameSpace.IeReferenceSignalElement referenceSignalElement = new DecoderNameSpace.IeReferenceSignalElement();
                            referenceSignalElement.Decode(((DataFrame)(frame)), ((Cursor)(cursor)), context);
                            this.OptionalreferenceSignal = referenceSignalElement;
                            break;
                        case 31:
                            DecoderNameSpace.IeReferenceSignalDataElement referenceSignalDataElement = new DecoderNameSpace.IeReferenceSignalDataElement();
                            referenceSignalDataElement.Decode(((DataFrame)(frame)), ((Cursor)(cursor)), context);
                            this.OptionalreferenceSignalDataBlock = referenceSignalDataElement;
                            break;
                        case 37:
                            DecoderNameSpace.IeSchedulerElement schedulerElement = new DecoderNameSpace.IeSchedulerElement();
                            schedulerElement.Decode(((DataFrame)(frame)), ((Cursor)(cursor)), context);
                            this.Optionalscheduler = schedulerElement;
                            break;
                        case 42:
                            DecoderNameSpace.IeEnhancedTopNSignalResponseElement enhancedTopNSignalResponseElement = new DecoderNameSpace.IeEnhancedTopNSignalResponseElement();
                            enhancedTopNSignalResponseElement.Decode(frame, cursor, context);
                            this.OptionalenhancedTopNSignalResponse = enhancedTopNSignalResponseElement;
                            break;
                        case 40:
                            DecoderNameSpace.IeEnhancedReferenceSignalDataElement enhancedReferenceSignalDataElement = new DecoderNameSpace.IeEnhancedReferenceSignalDataElement();
                            enhancedReferenceSignalDataElement.Decode(((DataFrame)(frame)), ((Cursor)(cursor)), context);
                            this.OptionalenhancedReferenceSignalDataBlock = enhancedReferenceSignalDataElement;
                            break;
                        case 41:
                            DecoderNameSpace.IeEnhancedReferenceSignalElement enhancedReferenceSignalElement = new DecoderNameSpace.IeEnhancedReferenceSignalElement();
                            enhancedReferenceSignalElement.Decode(((DataFrame)(frame)), ((Cursor)(cursor)), context);
                            this.OptionalenhancedReferenceSignal = enhancedReferenceSignalElement;
                            break;
                        default:
                            DecoderNameSpace.IeUnhandledTlvElement unhandledElement = new DecoderNameSpace.IeUnhandledTlvElement();
                            unhandledElement.Decode(frame, cursor, context);
                            this.OptionalNotImplemented = unhandledElement;
                            break;
                    }

                    return;
                }
            }
        }

        // End of the method Decode
        public IeTlvElement()
        {
        }

        // End of the method 'IeTlvElement'
    }
    #endregion

    #region Messages

    [Serializable]
    [DisplayName("Enhanced Top N Signal Scan Message Request")]
    [MessageAttribute(((MessageIdentity)(12099)))]
    [ParentMessageAttribute(new ushort[] {
                33288, ((ushort)(1))}, typeof(PctelMessage))]
    [MessagePathAttribute("Mode Reports;PCTEL;LTE")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class PctelEnhancedTopNSignalScanMessageRequest : PctelMessage
    {
        /// <summary>
        /// 'TpCore:LibraryDescription:MarkupFormat': 'None', 'TpCore:LibraryDescription:Size': '4', 'TpCore:LibraryDescription:Type': 'System.UInt32'
        /// </summary>
        private uint reserved = 0;

        /// <summary>
        /// 'TpCore:LibraryDescription:MarkupFormat': 'None', 'TpCore:LibraryDescription:Size': '2', 'TpCore:LibraryDescription:Type': 'System.UInt16'
        /// </summary>
        private ushort length = 0;

        /// <summary>
        /// 'TpCore:LibraryDescription:MarkupFormat': 'None', 'TpCore:LibraryDescription:Size': '6', 'TpCore:LibraryDescription:Type': 'DecoderNameSpace.IeTlvElement'
        /// </summary>
        private IeTlvElement tlvElement = null;

        protected static NORRIRA.DataModel.Message IdentifyMessage(
                    HierarchyManager manager, DataModel.Cursor cursor, DataModel.Frame data,
                    MessageIdentificationContext context)
        {
            NORRIRA.DataModel.Message completeResult = null;
            do
            {
                completeResult = DecodedMessage.InternalCreateMessage(manager, data, typeof(PctelEnhancedTopNSignalScanMessageRequest));
            } while (false);
            return completeResult;
        }

        protected static NORRIRA.DataModel.Message CreateMessage(
                    MessageIdentity identity, DataModel.Frame data)
        {
            return new PctelEnhancedTopNSignalScanMessageRequest(identity, data);
        }

        protected PctelEnhancedTopNSignalScanMessageRequest(MessageIdentity identity, NORRIRA.DataModel.Frame data) :
                    base(identity, data)
        {
        }
        // End of the constructor

        /// <summary>
        /// ReservedBitPattern.
        /// </summary>
        public uint Reserved
        {
            get
            {
                return this.reserved;
            }

            internal set
            {
                this.reserved = value;
            }
        }

        // End of the property 'Reserved'
        /// <summary>
        /// LengthBitPattern.
        /// </summary>
        public ushort Length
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

        // End of the property 'Length'
        public DecoderNameSpace.IeTlvElement element
        {
            get
            {
                return this.tlvElement;
            }

            internal set
            {
                this.tlvElement = value;
            }
        }

        // End of the property 'element'
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.Reserved = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.Length = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            DecoderNameSpace.IeTlvElement decodedElement = new DecoderNameSpace.IeTlvElement();
            decodedElement.Decode(frame, cursor, context);
            this.element = decodedElement;
        }

        // End of the method DecodeMessage
    }
    #endregion
}
// End of the namespace NORRIRA.Decoder.Messages.Pctel
