using System;
using System.CodeDom.Compiler;
using System.Linq;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Data
{
    /// <summary>
    /// The IeWifiHeader Message
    /// </summary>
    [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeWifiHeader
    {
        /// <summary>
        /// The Flags Information Element
        /// </summary>
        private UInt32 flags;

        /// <summary>
        /// The FrameControlSubType Information Element
        /// </summary>
        private Byte frameControlSubType;

        /// <summary>
        /// The FrameControlType Information Element
        /// </summary>
        private Byte frameControlType;

        /// <summary>
        /// The FrameControlVersion Information Element
        /// </summary>
        private Byte frameControlVersion;

        /// <summary>
        /// The FrameControlOrder Information Element
        /// </summary>
        private Byte frameControlOrder;

        /// <summary>
        /// The FrameControlProtectedFrame Information Element
        /// </summary>
        private Byte frameControlProtectedFrame;

        /// <summary>
        /// The FrameControlMoreData Information Element
        /// </summary>
        private Byte frameControlMoreData;

        /// <summary>
        /// The FrameControlPowerMgt Information Element
        /// </summary>
        private Byte frameControlPowerMgt;

        /// <summary>
        /// The FrameControlRetry Information Element
        /// </summary>
        private Byte frameControlRetry;

        /// <summary>
        /// The FrameControlMoreFrag Information Element
        /// </summary>
        private Byte frameControlMoreFrag;

        /// <summary>
        /// The FrameControlFromDS Information Element
        /// </summary>
        private Byte frameControlFromDS;

        /// <summary>
        /// The FrameControlToDS Information Element
        /// </summary>
        private Byte frameControlToDS;

        /// <summary>
        /// The Duration Information Element
        /// </summary>
        private UInt16 duration;

        /// <summary>
        /// The Address1 Information Element
        /// </summary>
        private IeMacAddress address1;

        /// <summary>
        /// The Address2 Information Element
        /// </summary>
        private IeMacAddress address2;

        /// <summary>
        /// The Address3 Information Element
        /// </summary>
        private IeMacAddress address3;

        /// <summary>
        /// The OptionalAddress4 Information Element
        /// </summary>
        private IeMacAddress optionalAddress4;

        /// <summary>
        /// The SequenceControl Information Element
        /// </summary>
        private UInt16 sequenceControl;

        /// <summary>
        /// The OptionalQoSControl Information Element
        /// </summary>
        private System.Nullable<UInt16> optionalQoSControl;

        /// <summary>
        /// The LLC Information Element
        /// </summary>
        private UInt32 llc;

        /// <summary>
        /// The OrganizationCode Information Element
        /// </summary>
        private UInt32 organizationCode;

        /// <summary>
        /// The EthType Information Element
        /// </summary>
        private UInt16 ethType;

        /// <summary>
        /// Gets the Flags Information Element
        /// </summary>
        public UInt32 Flags
        {
            get
            {
                return this.flags;
            }

            internal set
            {
                this.flags = value;
            }
        }

        /// <summary>
        /// Gets the FrameControlSubType Information Element
        /// </summary>
        public Byte FrameControlSubType
        {
            get
            {
                return this.frameControlSubType;
            }

            internal set
            {
                this.frameControlSubType = value;
            }
        }

        /// <summary>
        /// Gets the FrameControlType Information Element
        /// </summary>
        public Byte FrameControlType
        {
            get
            {
                return this.frameControlType;
            }

            internal set
            {
                this.frameControlType = value;
            }
        }

        /// <summary>
        /// Gets the FrameControlVersion Information Element
        /// </summary>
        public Byte FrameControlVersion
        {
            get
            {
                return this.frameControlVersion;
            }

            internal set
            {
                this.frameControlVersion = value;
            }
        }

        /// <summary>
        /// Gets the FrameControlOrder Information Element
        /// </summary>
        public Byte FrameControlOrder
        {
            get
            {
                return this.frameControlOrder;
            }

            internal set
            {
                this.frameControlOrder = value;
            }
        }

        /// <summary>
        /// Gets the FrameControlProtectedFrame Information Element
        /// </summary>
        public Byte FrameControlProtectedFrame
        {
            get
            {
                return this.frameControlProtectedFrame;
            }

            internal set
            {
                this.frameControlProtectedFrame = value;
            }
        }

        /// <summary>
        /// Gets the FrameControlMoreData Information Element
        /// </summary>
        public Byte FrameControlMoreData
        {
            get
            {
                return this.frameControlMoreData;
            }

            internal set
            {
                this.frameControlMoreData = value;
            }
        }

        /// <summary>
        /// Gets the FrameControlPowerMgt Information Element
        /// </summary>
        public Byte FrameControlPowerMgt
        {
            get
            {
                return this.frameControlPowerMgt;
            }

            internal set
            {
                this.frameControlPowerMgt = value;
            }
        }

        /// <summary>
        /// Gets the FrameControlRetry Information Element
        /// </summary>
        public Byte FrameControlRetry
        {
            get
            {
                return this.frameControlRetry;
            }

            internal set
            {
                this.frameControlRetry = value;
            }
        }

        /// <summary>
        /// Gets the FrameControlMoreFrag Information Element
        /// </summary>
        public Byte FrameControlMoreFrag
        {
            get
            {
                return this.frameControlMoreFrag;
            }

            internal set
            {
                this.frameControlMoreFrag = value;
            }
        }

        /// <summary>
        /// Gets the FrameControlFromDS Information Element
        /// </summary>
        public Byte FrameControlFromDS
        {
            get
            {
                return this.frameControlFromDS;
            }

            internal set
            {
                this.frameControlFromDS = value;
            }
        }

        /// <summary>
        /// Gets the FrameControlToDS Information Element
        /// </summary>
        public Byte FrameControlToDS
        {
            get
            {
                return this.frameControlToDS;
            }

            internal set
            {
                this.frameControlToDS = value;
            }
        }

        /// <summary>
        /// Gets the Duration Information Element
        /// </summary>
        public UInt16 Duration
        {
            get
            {
                return this.duration;
            }

            internal set
            {
                this.duration = value;
            }
        }

        /// <summary>
        /// Gets the Address1 Information Element
        /// </summary>
        public IeMacAddress Address1
        {
            get
            {
                return this.address1;
            }

            internal set
            {
                this.address1 = value;
            }
        }

        /// <summary>
        /// Gets the Address2 Information Element
        /// </summary>
        public IeMacAddress Address2
        {
            get
            {
                return this.address2;
            }

            internal set
            {
                this.address2 = value;
            }
        }

        /// <summary>
        /// Gets the Address3 Information Element
        /// </summary>
        public IeMacAddress Address3
        {
            get
            {
                return this.address3;
            }

            internal set
            {
                this.address3 = value;
            }
        }

        /// <summary>
        /// Gets the OptionalAddress4 Information Element
        /// </summary>
        public IeMacAddress OptionalAddress4
        {
            get
            {
                return this.optionalAddress4;
            }

            internal set
            {
                this.optionalAddress4 = value;
            }
        }

        /// <summary>
        /// Gets the SequenceControl Information Element
        /// </summary>
        public UInt16 SequenceControl
        {
            get
            {
                return this.sequenceControl;
            }

            internal set
            {
                this.sequenceControl = value;
            }
        }

        /// <summary>
        /// Gets the OptionalQoSControl Information Element
        /// </summary>
        public System.Nullable<UInt16> OptionalQoSControl
        {
            get
            {
                return this.optionalQoSControl;
            }

            internal set
            {
                this.optionalQoSControl = value;
            }
        }

        /// <summary>
        /// Gets the LLC Information Element
        /// </summary>
        public UInt32 LLC
        {
            get
            {
                return this.llc;
            }

            internal set
            {
                this.llc = value;
            }
        }

        /// <summary>
        /// Gets the OrganizationCode Information Element
        /// </summary>
        public UInt32 OrganizationCode
        {
            get
            {
                return this.organizationCode;
            }

            internal set
            {
                this.organizationCode = value;
            }
        }

        /// <summary>
        /// Gets the EthType Information Element
        /// </summary>
        public UInt16 EthType
        {
            get
            {
                return this.ethType;
            }

            internal set
            {
                this.ethType = value;
            }
        }

        /// <summary>
        /// Decodes the message from the specified position.
        /// </summary>
        /// <param name="frame">The frame.</param>
        /// <param name="cursor">The cursor.</param>
        /// <param name="context">The context.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Skips the first 56 bits (7 bytes), so Flags covers bits 56 to 87 of the frame.
            cursor.Move(56);
            this.Flags = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
            // Skips another 168 bits (21 bytes), so frame control starts at bit 256, which is byte
            // 32. Changing either skip shifts every field below.
            cursor.Move(168);
            // All fields below share one cursor and are read in wire order. Reordering or resizing
            // any read shifts every later field. Frame control is read high bit first: subtype,
            // type and version (4 + 2 + 2 bits) fill the first byte. Each value is at most 4 bits
            // wide, so the byte casts lose nothing.
            this.FrameControlSubType = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            this.FrameControlType = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            this.FrameControlVersion = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            // The second frame control byte holds eight single-bit flags, read from Order (high
            // bit) down to ToDS (low bit).
            this.FrameControlOrder = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.FrameControlProtectedFrame = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.FrameControlMoreData = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.FrameControlPowerMgt = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.FrameControlRetry = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.FrameControlMoreFrag = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.FrameControlFromDS = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.FrameControlToDS = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

            // Duration follows directly after the 16 frame control bits.
            this.Duration = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);

            {
                // Address1 to Address3 are always present. Each address decodes from the shared
                // cursor, so it starts wherever the previous read stopped.
                IeMacAddress address1Converted = new IeMacAddress();
                address1Converted.Decode(frame, cursor, context);
                this.Address1 = address1Converted;
            }

            {
                IeMacAddress address2Converted = new IeMacAddress();
                address2Converted.Decode(frame, cursor, context);
                this.Address2 = address2Converted;
            }

            {
                IeMacAddress address3Converted = new IeMacAddress();
                address3Converted.Decode(frame, cursor, context);
                this.Address3 = address3Converted;
            }

            // The fourth address exists only when both ToDS and FromDS are 1. Otherwise it is left
            // unset, the cursor does not move, and SequenceControl follows Address3 directly.
            // Reading it unconditionally would move SequenceControl, QoS Control and the LLC
            // fields into the wrong bytes.
            if (this.FrameControlToDS == 1 && this.FrameControlFromDS == 1)
            {
                IeMacAddress optionalAddress4Converted = new IeMacAddress();
                optionalAddress4Converted.Decode(frame, cursor, context);
                this.OptionalAddress4 = optionalAddress4Converted;
            }

            this.SequenceControl = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);

            // QoS Control is present only for data frames (type 2) with subtype 8 or above.
            // Because subtype is 4 bits, that means 8 to 15. For every other frame
            // OptionalQoSControl stays null and LLC starts straight after SequenceControl.
            if (this.FrameControlType == 2 && this.FrameControlSubType >= 8)
            {
                this.OptionalQoSControl = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            }

            // LLC and OrganizationCode are 24 bits each, held in 32-bit values whose top byte is
            // zero. Together with the 16-bit EthType they take 64 bits (8 bytes). Their start is
            // moved only by Address4 and QoS Control.
            this.LLC = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 24);
            this.OrganizationCode = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 24);
            this.EthType = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
        }
    }
}
