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
    /// Type: [0332,0002] CC query supported clients response success
    /// </summary>
    [ParentMessage(new byte[2] { 0x14, 0x02 }, typeof(OnDeviceCallControlMessage))]
    [Message(MessageIdentity.OnDevice_CallControl_QuerySupportedClientsResponseSuccess)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    [DisplayName("CC Query Supported Clients Response Success")]
    public class OnDeviceCcQuerySupportedClientsResponseSuccess : OnDeviceCallControlMessage
    {
        #region Static Helper Methods

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceCcQuerySupportedClientsResponseSuccess));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new OnDeviceCcQuerySupportedClientsResponseSuccess(identity, data);
        }

        #endregion

        protected OnDeviceCcQuerySupportedClientsResponseSuccess(MessageIdentity identity, Frame data) : base(identity, data) { }

        #region Properties

        private byte m_numberOfClients;
        /// <summary>Converted from IE array of type IeArray</summary>
        public byte NumberOfClients { get { return m_numberOfClients; } internal set { m_numberOfClients = value; } }

        private ReadOnlyCollection<Client> m_clients;
        /// <summary>
        /// Converted from variable IE array 'NumberOfClients' of type IeEnumeratedType_Unsigned32Bit
        /// </summary>
        public ReadOnlyCollection<Client> Clients
        {
            get
            {
                if (m_clients == null)
                {
                    m_clients = new ReadOnlyCollection<Client>(new List<Client>());
                }
                return m_clients;
            }
            internal set { m_clients = value; }
        }

        #endregion

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            NumberOfClients = DataBitConverter.ToByteBigEndian(frame.Data, cursor); { int length = Math.Min(0x100, (int)(NumberOfClients)); List<Client> ieArray = new List<Client>(length); for (int anIndex = 0; ((anIndex < 0x100) && (anIndex < NumberOfClients)); anIndex++) { var item = (Client)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8); ieArray.Add(item); } Clients = new ReadOnlyCollection<Client>(ieArray); }
        }
    }
}
