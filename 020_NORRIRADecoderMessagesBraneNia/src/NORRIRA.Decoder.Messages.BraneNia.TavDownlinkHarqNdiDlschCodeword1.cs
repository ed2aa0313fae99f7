namespace NORRIRA.Decoder.Messages.BraneNia {
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Downlink HARQ NDI DLSCH Codeword 0
    /// </summary>
    [Serializable()]
    [MessageAttribute(38703)]
    [ParentMessage(47, typeof(TagAndValueMessage))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayNameAttribute("Downlink HARQ NDI DLSCH Codeword0")]
    public class TavDownlinkHarqNdiDlschCodeword0 : TagAndValueMessage {
        private ReadOnlyCollection<byte> m_ndi;

        /// <summary>
        /// INTERNAL USE ONLY
        /// </summary>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context) {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(TavDownlinkHarqNdiDlschCodeword0));
        }

        /// <summary>
        /// INTERNAL USE ONLY
        /// </summary>
        protected static Message CreateMessage(MessageIdentity identity, Frame data) {
            return new TavDownlinkHarqNdiDlschCodeword0(identity, data);
        }

        /// <summary>
        /// Initializes a new instance of the <c>TavDownlinkHarqNdiDlschCodeword0</c> class.
        /// </summary>
        protected TavDownlinkHarqNdiDlschCodeword0(MessageIdentity identity, Frame data) : 
                base(identity, data) {
        }

        /// <summary>
        /// Value part of the Tag and Value
        /// </summary>
        public ReadOnlyCollection<byte> Ndi {
            get {
                if ((this.m_ndi == null)) {
                    this.m_ndi = new ReadOnlyCollection<byte>(new List<byte>());
                }
                return this.m_ndi;
            }
            internal set {
                m_ndi = value;
            }
        }

        /// <summary>
        /// INTERNAL USE ONLY
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context) {
            base.DecodeMessage(frame, cursor, context);
            List<byte> ndi = new List<byte>();
            while (true) {
                if ((cursor.BitsLeft < 8)) {
                    break;
                }
                ndi.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
            }
            this.Ndi = new ReadOnlyCollection<byte>(ndi);
        }
    }
}
