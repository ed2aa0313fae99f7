using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Collections.ObjectModel;
using System.Text;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Decoder.Messages.OnDevice;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.OnDeviceDiag
{
#pragma warning disable 1591, 1572, 1573

    /// <summary>Protocol: OnDevice</summary>
    /// <summary>Direction: FromDevice</summary>
    /// <summary>MessageIdentity: 0x8B08</summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessage(new byte[] {0x12,0x03},typeof(OnDeviceDiagMessage))]
    [Message((MessageIdentity) 0x00008B08)]
    [DisplayName("Diag Send Data Respond Failure")]
    public class OnDeviceDiagSendDiagDataResponseFailure : OnDeviceDiagMessage
    {
        /// <summary>Backing for the PayLoad property</summary>
        private ReadOnlyCollection<byte> m_payLoad;

        /// <summary>Resolve a message containing unknown parts to a named message (if possible)</summary>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
        {
            return InternalCreateMessage(manager, data, typeof(OnDeviceDiagSendDiagDataResponseFailure));
        }

        protected static Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new OnDeviceDiagSendDiagDataResponseFailure(identity, data);
        }

        /// <summary>Constructor</summary>
        protected OnDeviceDiagSendDiagDataResponseFailure(MessageIdentity identity, NORRIRA.DataModel.Frame data)
            : base(identity, data)
        {
        }
        #region Public members

        /// <summary>PayLoad: String Extension IE without location</summary>
        public ReadOnlyCollection<byte> PayLoad
        {
            get
            {
                if (m_payLoad == null)
                    m_payLoad = new ReadOnlyCollection<byte>(new List<byte>());
                return m_payLoad;
            }
            internal set
            {
                m_payLoad = value;
            }
        }
        #endregion
        /// <summary>Decode the message from data</summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            var items = new List<byte>();
            // Decode until we run out of data
            while (cursor.BitsLeft > 0)
            {
                items.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
            }
            PayLoad = new ReadOnlyCollection<byte>(items);

        }
    }
#pragma warning restore 1591, 1572, 1573
}
