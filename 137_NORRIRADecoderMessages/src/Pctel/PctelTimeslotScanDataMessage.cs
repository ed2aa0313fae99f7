using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Common;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Equipment.Frames.PCTEL;
using NORRIRA.Decoder.Messages.Pctel;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.Internal;

namespace NORRIRA.Decoder.Messages.Pctel
{
    #region [PCTEL Timeslot Scan Data Messages]
    [Serializable()]
    [MessagePath("Mode Reports;PCTEL;WCDMA")]
    [ParentMessage(new UInt16[] { 4620, 0 }, typeof(PctelMessage))]
    [DisplayName("Timeslot Scan Data Message")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.PctelWcdmaScanUsingRfPathProtocol)]
    public class PctelTimeslotScanDataMessage : PctelMessage
    {
        UInt16 status;
        TagCORRECT optionalCORRECT;

        protected static global::NORRIRA.DataModel.Message IdentifyMessage(global::NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.DataModel.Frame data, global::NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return global::NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(global::NORRIRA.Decoder.Messages.Pctel.PctelTimeslotScanDataMessage));
        }

        protected static global::NORRIRA.DataModel.Message CreateMessage(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
        {
            return new global::NORRIRA.Decoder.Messages.Pctel.PctelTimeslotScanDataMessage(identity, data);
        }

        protected PctelTimeslotScanDataMessage(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data) : base(identity, data)
        {
        }

        /// <summary>
        /// Returns the value of the Status field of the message.
        /// <br />
        /// This value should be treated as an unsigned integer value.
        /// </summary>
        public UInt16 Status
        {
            get { return this.status; }
            internal set { this.status = value; }
        }

        public NORRIRA.Decoder.Messages.Pctel.PctelTimeslotScanDataMessage.TagCORRECT OptionalCORRECT
        {
            get { return this.optionalCORRECT; }
            internal set { this.optionalCORRECT = value; }
        }

        /// <summary>
        /// Decodes the specified frame.
        /// </summary>
        /// <param name="frame">The frame.</param>
        /// <param name="cursor">The cursor.</param>
        /// <param name="context">The context.</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            Status = frame.Data.ToUInt16LittleEndian(cursor);
            if (Status == 0 || (Status > 127 && Status < 256))
            {
                TagCORRECT c = new TagCORRECT();
                c.Decode(frame, cursor, context);
                OptionalCORRECT = c;
            }
        }

        [Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagCORRECT
        {
            Byte loopCount;
            Byte reserved1;
            UInt16 scanNumber;
            PctelBandCodes bandUsed;
            PctelProtocolCodes protocolScanned;
            UInt16 dataMode;
            UInt16 channel;
            Byte channelStyle;
            Byte reserved2;
            UInt64 reserved3;
            Int16 io_x100;
            UInt16 nofDataBlocksReturned;
            UInt16 dataBlockLength;
            ReadOnlyCollection<Byte> optionalScanData;

            /// <summary>
            /// Returns the value of the LoopCount field of the message.
            /// Used to handle allowing for extra future message fields without breaking currently set code in the host system or intermediate DLLs.
            /// <br />
            /// This value should be treated as an unsigned integer value.
            /// </summary>
            public Byte LoopCount
            {
                get { return this.loopCount; }
                internal set 
                { 
                    this.loopCount = value; 
                }
            }

            /// <summary>
            /// Returns the value of the Reserved1 field of the message.
            /// Leave Room for byte alignment.
            /// <br />
            /// This value should be treated as an unsigned integer value.
            /// </summary>
            public Byte Reserved1
            {
                get { return this.reserved1; }
                internal set { this.reserved1 = value; }
            }

            /// <summary>
            /// Returns the value of the ScanNumber field of the message.
            /// This field is set to 1 if Scan N Times is not running. 
            /// Otherwise, this is a number from 1 to 100000, indicating the scan N time number for which the data are returned.
            /// <br />
            /// This value should be treated as an unsigned integer value.
            /// </summary>
            public UInt16 ScanNumber
            {
                get { return this.scanNumber; }
                internal set { this.scanNumber = value; }
            }

            /// <summary>
            /// Returns the value of the BandUsed field of the message.
            /// Band scanned by this report.
            /// </summary>
            public PctelBandCodes BandUsed
            {
                get { return this.bandUsed; }
                internal set { this.bandUsed = value; }
            }

            /// <summary>
            /// Returns the value of the ProtocolScanned field of the message.
            /// Protocol that was scanned by this report.
            /// </summary>
            public PctelProtocolCodes ProtocolScanned
            {
                get { return this.protocolScanned; }
                internal set { this.protocolScanned = value; }
            }

            /// <summary>
            /// Returns the value of the DataMode field of the message.
            /// 1 bit for bit 0 = PN Data (PN, IQOT, iepwrx100, rpx100, rqx100)
            /// 1 bit for bit 1 = E-TFCI Data (eData Data Block)
            /// 1 bit for bit 2 = IE0 Data (eieo Data Block)
            /// 1 bit for bit 3 = IE1 Data (eie1 Data Block)
            /// 1 bit for bit 4 = IE2/3/4 Data (eei234 Data Block)
            /// 1 bit for bit 5 = last block flag.  Bit = 0 means there are more data blocks to be sent.  Bit = 1 indicates that this is the last block of data to be sent.  Note that you must specify at least one data block, so an empty data transmission would set this bit and specify nofDataBlocksReturned=1 and DataBlockLength=0.
            /// 1 bit for bit 6 = Reserved1 
            /// 1 bit for bit 7 = Reserved1
            /// 
            /// This value should be treated as an unsigned integer value.
            /// </summary>
            public UInt16 DataMode
            {
                get { return this.dataMode; }
                internal set { this.dataMode = value; }
            }

            /// <summary>
            /// Returns the value of the Channel field of the message.
            /// UARFCN if dataMode bit 0 is set.  Ignored otherwise.
            /// <br />
            /// This value should be treated as an unsigned integer value.
            /// </summary>
            public UInt16 Channel
            {
                get { return this.channel; }
                internal set { this.channel = value; }
            }

            /// <summary>
            /// Returns the value of the ChannelStyle field of the message.
            /// Channel style for channel (1-UARFCN, 2-WCDMA ARFCN)
            /// <br />
            /// This value should be treated as an unsigned integer value.
            /// </summary>
            public Byte ChannelStyle
            {
                get { return this.channelStyle; }
                internal set { this.channelStyle = value; }
            }

            /// <summary>
            /// Returns the value of the Reserved2 field of the message.
            /// Leave Room for byte alignment.
            /// <br />
            /// This value should be treated as an unsigned integer value.
            /// </summary>
            public Byte Reserved2
            {
                get { return this.reserved2; }
                internal set { this.reserved2 = value; }
            }

            /// <summary>
            /// Returns the value of the Reserved3 field of the message.
            /// Leave Room for byte alignment.  Note that this is zero if it is included in the data...always recommend checking the length of the optionsl data to verify it is there.
            /// <br />
            /// This value should be treated as an unsigned integer value.
            /// </summary>
            public UInt64 Reserved3
            {
                get { return this.reserved3; }
                internal set { this.reserved3 = value; }
            }

            /// <summary>
            /// Returns the value of the io_x100 field of the message.
            /// Instantaneous total RF power, dBm x 100.
            /// </summary>
            public Int16 Io_x100
            {
                get { return this.io_x100; }
                internal set { this.io_x100 = value; }
            }

            /// <summary>
            /// Returns the value of the NofDataBlocksReturned field of the message.
            /// The number of data blocks with will be in the optional data if the corresponding bit in the DataMode field is set.
            /// <br />
            /// This value should be treated as an unsigned integer value.
            /// </summary>
            public UInt16 NofDataBlocksReturned
            {
                get { return this.nofDataBlocksReturned; }
                internal set { this.nofDataBlocksReturned = value; }
            }

            /// <summary>
            /// Returns the value of the DataBlockLength field of the message.
            /// If dataMode Bit 0 is set, should be 6*4 = 24, the number of PN values in the returned array, 4-byte elements.
            /// Else the length of the returned message.
            /// <br />
            /// This value should be treated as an unsigned integer value.
            /// </summary>
            public UInt16 DataBlockLength
            {
                get { return this.dataBlockLength; }
                internal set { this.dataBlockLength = value; }
            }

            /// <summary>
            /// Returns the value of the OptionalScanData field of the message.
            /// The number of data blocks with will be in the optional data if the corresponding bit in the DataMode field is set.
            /// </summary>
            public ReadOnlyCollection<Byte> OptionalScanData
            {
                get { return this.optionalScanData; }
                internal set { this.optionalScanData = value; }
            }

            /// <summary>
            /// Decodes the specified frame.
            /// </summary>
            /// <param name="frame">The frame.</param>
            /// <param name="cursor">The cursor.</param>
            /// <param name="context">The context.</param>
            public void Decode(DataFrame frame, Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
            {
                LoopCount = frame.Data.ToByteLittleEndian(cursor);
                Reserved1 = frame.Data.ToByteLittleEndian(cursor);
                if (Reserved1 > 0)
                    context.AddRangeFaultWarning("Reserved1", Reserved1, "must be default value", cursor.BitPosition - 8, cursor.BitPosition - 1);
                ScanNumber = frame.Data.ToUInt16LittleEndian(cursor);
                BandUsed = (PctelBandCodes) frame.Data.ToUInt32LittleEndian(cursor, 16);
                ProtocolScanned = (PctelProtocolCodes) frame.Data.ToUInt32LittleEndian(cursor, 16);
                DataMode = frame.Data.ToUInt16LittleEndian(cursor);
                Channel = frame.Data.ToUInt16LittleEndian(cursor);
                ChannelStyle = frame.Data.ToByteLittleEndian(cursor);
                Reserved2 = frame.Data.ToByteLittleEndian(cursor);
                if (Reserved2 > 0)
                    context.AddRangeFaultWarning("Reserved2", Reserved2, "must be default value", cursor.BitPosition - 8, cursor.BitPosition - 1);
                Reserved3 = frame.Data.ToUInt64LittleEndian(cursor, 48);
                if (Reserved3 > 0)
                    context.AddRangeFaultWarning("Reserved3", Reserved3, "must be default value", cursor.BitPosition - 48, cursor.BitPosition - 1);
                Io_x100 = frame.Data.ToInt16LittleEndian(cursor);
                NofDataBlocksReturned = frame.Data.ToUInt16LittleEndian(cursor);
                if (NofDataBlocksReturned > 2560)
                    context.AddRangeFaultWarning("NofDataBlocksReturned", NofDataBlocksReturned, "is out of specified limits.", cursor.BitPosition - 16, cursor.BitPosition - 1);
                DataBlockLength = frame.Data.ToUInt16LittleEndian(cursor);
                if ((DataMode & (1 << 0)) != 0 && DataBlockLength <= 1)
                {
                    int count = (int) ((NofDataBlocksReturned > 2560) ? 2560 : NofDataBlocksReturned);
                    List<Byte> dataList = new List<Byte>(count);
                    for (int i = 0; (i < 2560) && (i < NofDataBlocksReturned); i++)
                        dataList.Add(frame.Data.ToByteLittleEndian(cursor));
                    OptionalScanData = new ReadOnlyCollection<Byte>(dataList);
                }
            }
        }
    }
    #endregion [PCTEL Timeslot Scan Data Messages]
}
