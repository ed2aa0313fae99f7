using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.DataModel;
using NORRIRA.Core;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.LG
{
    /// <summary>
    /// This message contains the uplink MAC PDUs of a log packet.
    /// </summary>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"), SerializableAttribute(), ParentMessage((ushort)46135, typeof(LGLogMessage)), MessageAttribute((MessageIdentity)44087), DisplayName("LTE MAC Uplink PDU")]
    public class LGLteMacUplinkPdu : LGLogMessage
    {
        /// <summary>
        /// Decodes this message with the specified Frame fragment that contains all or parts of the data for this message.
        /// </summary>
        /// <param name="manager">The Hierarchy Manager used by the system.</param>
        /// <param name="cursor">The cursor points to the start of the message in the frame.</param>
        /// <param name="data">The frame that the message should be decoded from.</param>
        /// <param name="context">The message context in which the decodeing is occurring.</param>
        /// <returns>A made message decoded from the provided frame and cursor data or null if it was not possible to decode the message.</returns>
        protected static new NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(LGLteMacUplinkPdu));
        }

        /// <summary>
        /// Creates a new message from the specified messageIdentity and the data frame.
        /// </summary>
        /// <param name="identity">The message identity to use for the creation of the message.</param>
        /// <param name="data">The frame to decode the message from. The message data expected starts from the very beginning of the frame.</param>
        /// <returns>A created message or null if no message could be created using the provided information.</returns>
        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new LGLteMacUplinkPdu(identity, data);
        }

        /// <summary>
        /// Initializes a new instance of an internal LG message for an LTE MAC Uplink PDU.
        /// </summary>
        /// <param name="identity">An identity that gives a unique identifier for the message.</param>
        /// <param name="data">A frame containing original block data for this message.</param>
        protected LGLteMacUplinkPdu(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
            : base(identity, data)
        {
        }

        private byte sm;
        /// <summary>
        /// Number of UL PDU Packets in part of log packet
        /// </summary>
        public byte PduCount
        {
            get
            {
                return this.sm;
            }
            internal set
            {
                this.sm = value;
            }
        }

        private ReadOnlyCollection<LGLteMacUplinkPdu.MacUplinkPduarrayElement> m_macUplinkPduarray;
        /// <summary>
        /// TB consists of uplink data packet.
        /// </summary>
        public ReadOnlyCollection<LGLteMacUplinkPdu.MacUplinkPduarrayElement> MacUplinkPduarray
        {
            get
            {
                if (this.m_macUplinkPduarray == null)
                {
                    this.m_macUplinkPduarray = new ReadOnlyCollection<LGLteMacUplinkPdu.MacUplinkPduarrayElement>(new List<LGLteMacUplinkPdu.MacUplinkPduarrayElement>());
                }
                return this.m_macUplinkPduarray;
            }
            internal set
            {
                this.m_macUplinkPduarray = value;
            }
        }

        /// <summary>
        /// Decodes this message using the specified frame.
        /// </summary>
        /// <param name="frame">The data frame containing all data for this message.</param>
        /// <param name="cursor">The current cursor position in the data frame.</param>
        /// <param name="context">The context in which the message is decoded.</param>
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.PduCount = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (this.PduCount > 100)
            {
                context.AddRangeFaultWarning("The field 'PduCount' in 'LGLteMacUplinkPdu' is invalid. The upper bound 100 is violated.", this.PduCount, "PduCount", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            cursor.Move(24);
            List<LGLteMacUplinkPdu.MacUplinkPduarrayElement> macUplinkPduarray = new List<LGLteMacUplinkPdu.MacUplinkPduarrayElement>((this.PduCount <= 100 ? this.PduCount : 100));
            for (int i0 = 0; i0 < 100 && i0 < this.PduCount; i0++)
            {
                LGLteMacUplinkPdu.MacUplinkPduarrayElement ma = new LGLteMacUplinkPdu.MacUplinkPduarrayElement();
                ma.Decode(frame, cursor, context);
                macUplinkPduarray.Add(ma);
            }
            this.MacUplinkPduarray = new ReadOnlyCollection<LGLteMacUplinkPdu.MacUplinkPduarrayElement>(macUplinkPduarray);
        }

        /// <summary>
        /// One item of the PDU array
        /// </summary>
        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"), SerializableAttribute()]
        public class MacUplinkPduarrayElement
        {
            public MacUplinkPduarrayElement()
            {
            }

            private ushort sn;
            /// <summary>
            /// Uplink Scheduled Tti
            /// </summary>
            public ushort ScheduledTTI
            {
                get
                {
                    return this.sn;
                }
                internal set
                {
                    this.sn = value;
                }
            }

            private byte so;
            public byte ProcessNumber
            {
                get
                {
                    return this.so;
                }
                internal set
                {
                    this.so = value;
                }
            }

            private byte sp;
            /// <summary>
            /// 0: Retransmission, 1: New transmission
            /// </summary>
            public byte NewDataIndicator
            {
                get
                {
                    return this.sp;
                }
                internal set
                {
                    this.sp = value;
                }
            }

            private uint sq;
            /// <summary>
            /// Total length of scheduled TB transmitted on PUSCH in current UL subframe
            /// </summary>
            public uint TransportBlockSize
            {
                get
                {
                    return this.sq;
                }
                internal set
                {
                    this.sq = value;
                }
            }

            private uint sr;
            public uint ControlElementInformation
            {
                get
                {
                    return this.sr;
                }
                internal set
                {
                    this.sr = value;
                }
            }

            private byte ss;
            /// <summary>
            /// Total number of RLC PDU in this TB
            /// </summary>
            public byte RlcPduCount
            {
                get
                {
                    return this.ss;
                }
                internal set
                {
                    this.ss = value;
                }
            }

            private byte st;
            /// <summary>
            /// Redundancy version used for current transmission
            /// </summary>
            public byte RedundancyVersion
            {
                get
                {
                    return this.st;
                }
                internal set
                {
                    this.st = value;
                }
            }

            private ushort su;
            public ushort RetransmissionNumber
            {
                get
                {
                    return this.su;
                }
                internal set
                {
                    this.su = value;
                }
            }

            /// <summary>
            /// Decodes this array type using the specified frame.
            /// </summary>
            /// <param name="frame">The data frame containing all data for this array type.</param>
            /// <param name="cursor">The current cursor position in the data frame.</param>
            /// <param name="context">The context in which the message is decoded.</param>
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                this.ScheduledTTI = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                if (this.ScheduledTTI > 10239)
                {
                    context.AddRangeFaultWarning("The field 'ScheduledTTI' in 'MacUplinkPduarrayElement' is invalid. The upper bound 10239 is violated.", this.ScheduledTTI, "ScheduledTTI", cursor.BitPosition - 16, cursor.BitPosition - 1);
                }
                this.ProcessNumber = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                if (this.ProcessNumber > 7)
                {
                    context.AddRangeFaultWarning("The field 'ProcessNumber' in 'MacUplinkPduarrayElement' is invalid. The upper bound 7 is violated.", this.ProcessNumber, "ProcessNumber", cursor.BitPosition - 8, cursor.BitPosition - 1);
                }
                this.NewDataIndicator = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                if (this.NewDataIndicator > 1)
                {
                    context.AddRangeFaultWarning("The field 'NewDataIndicator' in 'MacUplinkPduarrayElement' is invalid. The upper bound 1 is violated.", this.NewDataIndicator, "NewDataIndicator", cursor.BitPosition - 8, cursor.BitPosition - 1);
                }
                this.TransportBlockSize = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                this.ControlElementInformation = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                this.RlcPduCount = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.RedundancyVersion = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                if (this.RedundancyVersion > 3)
                {
                    context.AddRangeFaultWarning("The field 'RedundancyVersion' in 'MacUplinkPduarrayElement' is invalid. The upper bound 3 is violated.", this.RedundancyVersion, "RedundancyVersion", cursor.BitPosition - 8, cursor.BitPosition - 1);
                }
                this.RetransmissionNumber = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                if (this.RetransmissionNumber > 27)
                {
                    context.AddRangeFaultWarning("The field 'RetransmissionNumber' in 'MacUplinkPduarrayElement' is invalid. The upper bound 27 is violated.", this.RetransmissionNumber, "RetransmissionNumber", cursor.BitPosition - 16, cursor.BitPosition - 1);
                }
            }
        }

    }
}
