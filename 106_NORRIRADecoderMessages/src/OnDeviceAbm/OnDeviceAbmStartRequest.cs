using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.OnDeviceAbm
{
    /// <summary>
    /// Message sent from the On Device DLL
    /// </summary>
    [Serializable]
    [ParentMessage(new byte[] { 0x11, 0x01 }, typeof(OnDeviceAbmMessage))]
    [Message(MessageIdentity.OnDeviceAbmStartRequest)]
    [DisplayName("ABM Start Request")]
    [MessagePath("Mode Reports;OnDevice;ABM")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class OnDeviceAbmStartRequest : OnDeviceAbmMessage
    {
        private System.Collections.ObjectModel.ReadOnlyCollection<ListOfServersElement> m_listOfServers;

        private byte m_numberOfServerAddressesPorts;

        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceAbmStartRequest));
        }

        protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new OnDeviceAbmStartRequest(identity, data);
        }

        protected OnDeviceAbmStartRequest(MessageIdentity identity, Frame data)
                    : base(identity, data)
        {

        }

        public byte NumberOfServerAddressesPorts
        {
            get
            {
                return this.m_numberOfServerAddressesPorts;
            }
            internal set
            {
                this.m_numberOfServerAddressesPorts = value;
            }
        }

        public System.Collections.ObjectModel.ReadOnlyCollection<ListOfServersElement> ListOfServers
        {
            get
            {
                if ((this.m_listOfServers == null))
                {
                    this.m_listOfServers = new System.Collections.ObjectModel.ReadOnlyCollection<ListOfServersElement>(new System.Collections.Generic.List<ListOfServersElement>());
                }
                return this.m_listOfServers;
            }
            internal set
            {
                this.m_listOfServers = value;
            }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            this.NumberOfServerAddressesPorts = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);

            var listOfEntriesCapacity = ((NumberOfServerAddressesPorts > 256) ? 256 : NumberOfServerAddressesPorts);
            var elements = new System.Collections.Generic.List<OnDeviceAbmStartRequest.ListOfServersElement>(listOfEntriesCapacity);

            for (int i = 0; i < 256 && i < NumberOfServerAddressesPorts; i++)
            {
                var element = new OnDeviceAbmStartRequest.ListOfServersElement();
                element.Decode(frame, cursor, context);
                elements.Add(element);
            }

            this.ListOfServers = new System.Collections.ObjectModel.ReadOnlyCollection<OnDeviceAbmStartRequest.ListOfServersElement>(elements);
        }

        /// <summary>
        /// Contains data describing the list of server connections.
        /// </summary>
        [Serializable]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class ListOfServersElement
        {
            private byte m_ServerId;

            private IeLength8AsciiString_8bit m_ServerAddress;

            private UInt16 m_Port;


            public byte ServerId
            {
                get
                {
                    return this.m_ServerId;
                }
                internal set
                {
                    this.m_ServerId = value;
                }
            }

            public IeLength8AsciiString_8bit ServerAddress
            {
                get
                {
                    return this.m_ServerAddress;
                }
                internal set
                {
                    this.m_ServerAddress = value;
                }
            }

            public UInt16 Port
            {
                get
                {
                    return this.m_Port;
                }
                internal set
                {
                    this.m_Port = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                // Get the ID First
                this.ServerId = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);

                // first get the IP Address
                var serverAddressBytes = new IeLength8AsciiString_8bit();
                serverAddressBytes.Decode(frame, cursor, context);
                this.ServerAddress = serverAddressBytes;

                // Next get the Port 
                this.Port = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            }
        }
    }
}
