namespace NORRIRA.Decoder.Messages.L3
{
    using System.Reflection;
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.IdentityRepository;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;

    // PacketNeighborCellData
    [Serializable]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    [Message((MessageIdentity)4108)]
    [DisplayName("Packet Neighbor Cell Data")]
    [ParentMessageAttribute(12, typeof(GprsRlcMacDownlinkMessage))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class PacketNeighborCellData : GprsRlcMacDownlinkMessage
    {
        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return InternalCreateMessage(manager, data, typeof(PacketNeighborCellData));
        }

        // CreateMessage
        protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new PacketNeighborCellData(identity, data);
        }

        // Constructor
        protected PacketNeighborCellData(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
        public IePageMode pageMode
        {
        get;
        internal set;
        }

        public TagDIST OptionalDIST
        {
        get;
        internal set;
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            IePageMode pageMode = new IePageMode();
            pageMode.Decode(frame, cursor, context);
            this.pageMode = pageMode;
       
            // Optional element DIST
            // Decode 1 bit to see if element exists.

            if ((frame.Data.ToUInt32BigEndian(cursor, 1)) == 0)
            {
                TagDIST DIST = new TagDIST();
                DIST.Decode(frame, cursor, context);
                this.OptionalDIST = DIST;
            }

        }

        // Tag Dist
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagDIST
        {
            // Class properties
            public IeGlobalTFI globalTfi
            {
                get;
                internal set;
            }

            public byte CONTAINER_ID
            {
                get;
                internal set;
            }

            public byte CONTAINER_INDEX
            {
                get;
                internal set;
            }

            public TagARFCN OptionalARFCN
            {
                get;
                internal set;
            }

            public IePNCD_Container container
            {
                get;
                internal set;
            }

            // Decode method.
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeGlobalTFI globalTFI = new IeGlobalTFI();
                globalTFI.Decode(frame, cursor, context);
                this.globalTfi = globalTFI;

                this.CONTAINER_ID = (byte)frame.Data.ToUInt32BigEndian(cursor, 2);

                cursor.Move(1);

                this.CONTAINER_INDEX = (byte)frame.Data.ToUInt32BigEndian(cursor, 5);

                // Optional element ARFCN
                if ((frame.Data.ToUInt32BigEndian(cursor, 1)) == 1)
                {
                    TagARFCN ARFCN = new TagARFCN();
                    ARFCN.Decode(frame, cursor, context);
                    this.OptionalARFCN = ARFCN;
                }

                IePNCD_Container container = new IePNCD_Container();
                container.Decode(frame, cursor, context);
                this.container = container;

            }

            // Tag ARFCN
            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagARFCN
            {
                // Class properties
                public ushort ARFCN
                {
                    get;
                    internal set;
                }

                public IeGsmBsic_6bit bsic
                {
                    get;
                    internal set;
                }

                // Decode method.
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    this.ARFCN = (ushort)frame.Data.ToUInt32BigEndian(cursor, 10);

                    IeGsmBsic_6bit bsic = new IeGsmBsic_6bit();
                    bsic.Decode(frame, cursor, context);
                    this.bsic = bsic;

                }
                // End of class
            }


            // End of parent Tag Class
        }
    // End of outer class
    }
}
