#region Using Directives

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Security.Permissions;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

#endregion

namespace NORRIRA.Decoder.Messages
{
    namespace Quavilor
    {
        [Serializable]
        [Message(QuavilorMessageIdentity.EdgePowerControlInfo)]
        [ParentMessage(new byte[] { 3, 12 }, typeof(QuavilorMessage))]
        [DisplayName("EDGE Power Control Info Message")]
        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class QuavilorEdgePowerControlInfoMessage : QuavilorMessage
        {
            #region Variable Declaration

            private IeTimestamp m_timestamp;

            private ReadOnlyCollection<byte> m_txPowerList;

            private TxMcs m_txMcs;

            private TxCs m_txCs;

            #endregion

            #region Methods

            protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
            {
                return DecodedMessage.InternalCreateMessage(manager, data, typeof(QuavilorEdgePowerControlInfoMessage));
            }

            protected new static Message CreateMessage(MessageIdentity identity, Frame data)
            {
                return new QuavilorEdgePowerControlInfoMessage(identity, data);
            }

            protected QuavilorEdgePowerControlInfoMessage(MessageIdentity identity, Frame data)
                : base(identity, data)
            {
            }

            protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                base.DecodeMessage(frame, cursor, context);
                IeTimestamp timestamp = new IeTimestamp();
                timestamp.Decode(frame, cursor, context);
                this.Timestamp = timestamp;
                List<byte> txPowerList = new List<byte>(8);
                for (int i = 0; i < 8; i++)
                {
                    txPowerList.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
                }
                this.TxPowerList = new ReadOnlyCollection<byte>(txPowerList);
                long txMcs = (long)DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor, 32);
                this.TxMcs = (TxMcs)txMcs;
                long txCs = (long)DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor, 32);
                this.TxCs = (TxCs)txCs;
            }

            #endregion

            #region Properties

            public IeTimestamp Timestamp
            {
                get
                {
                    return this.m_timestamp;
                }
                internal set
                {
                    this.m_timestamp = value;
                }
            }

            public ReadOnlyCollection<byte> TxPowerList
            {
                get
                {
                    if (this.m_txPowerList == null)
                    {
                        this.m_txPowerList = new ReadOnlyCollection<byte>(new List<byte>());
                    }
                    return this.m_txPowerList;
                }
                internal set
                {
                    this.m_txPowerList = value;
                }
            }

            public TxMcs TxMcs
            {
                get
                {
                    return this.m_txMcs;
                }
                internal set
                {
                    this.m_txMcs = value;
                }
            }

            public TxCs TxCs
            {
                get
                {
                    return this.m_txCs;
                }
                internal set
                {
                    this.m_txCs = value;
                }
            }

            #endregion
        }
    }
}
