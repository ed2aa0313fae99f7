/*
 * Holds one SIP account's settings for the IAccount interface as plain read-write properties with
 * no validation; SipekConfigurator creates one instance with index 0 and hands it out through its
 * Accounts list.
 */
using Sipek.Common;
using System;

namespace Sipek
{

    public class SipekAccount : IAccount
    {
        private string _AccountName;
        private string _Id;
        private string _UserName;
        private string _Password;
        private string _DisplayName;
        private string _DomainName;
        private int _RegState;
        private string _ProxyAddress;
        private ETransportMode _TransportMode;

        /// <summary>
        /// Reports every account as enabled; assignments are discarded, so an account cannot be
        /// switched off through this property.
        /// </summary>
        public bool Enabled
        {
            get
            {
                return true;
            }
            set
            {
            }
        }

        public int Index
        {
            get { return _index; }
            set { _index = value; }
        }

        /// <summary>
        /// The -1 default is always overwritten by the constructor, which takes the index from its
        /// caller.
        /// </summary>
        private int _index = -1;
        /// <summary>
        /// HostName starts as an empty string while the other string fields start as null, so
        /// readers of those others must handle null until they are set.
        /// </summary>
        private string _HostName = "";

        public SipekAccount(int index)
        {
            _index = index;
        }

        public string AccountName
        {
            get { return _AccountName; }
            set { _AccountName = value; }
        }

        public string HostName
        {
            get { return _HostName; }
            set { _HostName = value; }
        }

        public string Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        public string UserName
        {
            get { return _UserName; }
            set { _UserName = value; }
        }

        public string Password
        {
            get { return _Password; }
            set { _Password = value; }
        }
        public string DisplayName
        {
            get { return _DisplayName; }
            set { _DisplayName = value; }
        }
        public string DomainName
        {
            get { return _DomainName; }
            set { _DomainName = value; }
        }

        /// <summary>
        /// Registration state is kept as a raw int with no range checking; whatever code is stored
        /// comes back unchanged.
        /// </summary>
        public int RegState
        {
            get { return _RegState; }
            set { _RegState = value; }
        }

        public string ProxyAddress
        {
            get { return _ProxyAddress; }
            set { _ProxyAddress = value; }
        }
        public ETransportMode TransportMode
        {
            get { return _TransportMode; }
            set { _TransportMode = value; }
        }

    }

}
