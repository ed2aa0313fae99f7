namespace NORRIRA.Decoder.Messages.L3
{
    using System.Reflection;
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.IdentityRepository;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;

    [Serializable]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    [Message((MessageIdentity)4135)]
    [DisplayName("Packet CS Command")]
    [ParentMessageAttribute(39, typeof(GprsRlcMacDownlinkMessage))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class PacketCsCommand : GprsRlcMacDownlinkMessage
    {
        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return InternalCreateMessage(manager, data, typeof(PacketCsCommand));
        }

        // CreateMessage
        protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new PacketCsCommand(identity, data);
        }

        // Constructor
        protected PacketCsCommand(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
        public IePageMode pagemode
        {
        get;
        internal set;
        }

        public IeGlobalTFI globalTfi
        {
        get;
        internal set;
        }

        public byte spare
        {
        get;
        internal set;
        }

        public byte CONTAINER_LENGTH
        {
        get;
        internal set;
        }

        private ReadOnlyCollection<byte> m_cONTAINER_DATA;
        public ReadOnlyCollection<byte> CONTAINER_DATA
        {
            get
            {
                if (m_cONTAINER_DATA == null)
                {
                    m_cONTAINER_DATA = new ReadOnlyCollection<byte>(new List<byte>());
                }
                return m_cONTAINER_DATA;
            }
            internal set
            {
                m_cONTAINER_DATA = value;
            }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            IePageMode locpagemode = new IePageMode();
            locpagemode.Decode(frame, cursor, context);
            this.pagemode = locpagemode;

            IeGlobalTFI locGlobalTFI = new IeGlobalTFI();
            locGlobalTFI.Decode(frame, cursor, context);
            this.globalTfi = locGlobalTFI;

            this.spare = (byte)frame.Data.ToUInt32BigEndian(cursor, 2);
     
            this.CONTAINER_LENGTH = (byte)frame.Data.ToByteBigEndian(cursor);

            List<byte> tempcontainerData = new List<byte>((this.CONTAINER_LENGTH > 256) ? 256: this.CONTAINER_LENGTH);
            for (int index = 0; index < 256 && (index < this.CONTAINER_LENGTH && this.CONTAINER_LENGTH < 169); index++)
            {
                tempcontainerData.Add((byte)frame.Data.ToByteBigEndian(cursor));
            }
            this.CONTAINER_DATA = new ReadOnlyCollection<byte>(tempcontainerData);

        }
    // End of class
    }
}
