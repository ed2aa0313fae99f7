using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.OnDeviceCallControl
{
    /// <summary>
    /// Type: [0332,0003] CC query supported clients response failure
    /// </summary>
    [ParentMessage(new byte[2] { 0x14, 0x03 }, typeof(OnDeviceCallControlMessage))]
    [Message(MessageIdentity.OnDevice_CallControl_QuerySupportedClientsResponseFailure)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    [DisplayName("CC Query Supported Clients Response Failure")]
    public class OnDeviceCcQuerySupportedClientsResponseFailure : OnDeviceCallControlMessage
    {
        #region Static Helper Methods

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceCcQuerySupportedClientsResponseFailure));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new OnDeviceCcQuerySupportedClientsResponseFailure(identity, data);
        }

        #endregion

        protected OnDeviceCcQuerySupportedClientsResponseFailure(MessageIdentity identity, Frame data) : base(identity, data) { }

        #region Properties

        private byte m_numberOfClients;
        /// <summary>Converted from IE array of type IeArray</summary>
        public byte NumberOfClients { get { return m_numberOfClients; } internal set { m_numberOfClients = value; } }

        private ReadOnlyCollection<Client> m_clientArray;
        /// <summary>
        /// Converted from variable IE array 'NumberOfClients' of type IeEnumeratedType_Unsigned32Bit
        /// </summary>
        public ReadOnlyCollection<Client> ClientArray
        {
            get
            {
                if (m_clientArray == null)
                {
                    m_clientArray = new ReadOnlyCollection<Client>(new List<Client>());
                }
                return m_clientArray;
            }
            internal set { m_clientArray = value; }
        }

        #endregion

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            NumberOfClients = DataBitConverter.ToByteBigEndian(frame.Data, cursor); { int length = Math.Min(0x100, (int)(NumberOfClients)); List<Client> ieArray = new List<Client>(length); for (int anIndex = 0; ((anIndex < 0x100) && (anIndex < NumberOfClients)); anIndex++) { var item = (Client)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8); ieArray.Add(item); } ClientArray = new ReadOnlyCollection<Client>(ieArray); }
        }
    }
}
