/*
 * Supplies a fixed configuration through IConfiguratorInterface: most settings return constants
 * and silently drop writes, so call forwarding, do-not-disturb, auto-answer, publish and STUN are
 * always off or empty. Only SIPPort keeps an assigned value, starting at 5060. One SipekAccount
 * with index 0 is the sole account, and Save does nothing, so no change outlives the object.
 */
using System.Collections.Generic;
using Sipek.Common;

namespace Sipek
{
    public class SipekConfigurator : IConfiguratorInterface
    {
        private int _SIPPort = 5060;
        private SipekAccount AscomAccount = new SipekAccount(0);
        private List<string> _CodecList = new List<string>();

        public SipekConfigurator()
        {
        }

        public bool IsNull
        {
            get
            {
                return false;
            }
        }

        public bool CFUFlag
        {
            get
            {
               return false;
            }
            set
            {
            }
        }
        public string CFUNumber
        {
            get
            {
               return "";
            }
            set
            {
            }
        }
        public bool CFNRFlag
        {
            get
            {
               return false;
            }
            set
            {
            }
        }
        public string CFNRNumber
        {
            get
            {
                return "";
            }
            set
            {
            }
        }
        public bool DNDFlag
        {
            get
            {
               return false;
            }
            set
            {
            }
        }
        public bool AAFlag
        {
            get
            {
               return false;
            }
            set
            {
            }
        }
        public bool CFBFlag
        {
            get
            {
               return false;
            }
            set
            {
            }
        }
        public string CFBNumber
        {
            get
            {
               return "";
            }
            set
            {
            }
        }
        public int SIPPort
        {
            get
            {
                return _SIPPort;
            }
            set
            {
                _SIPPort = value;
            }
        }
        public bool PublishEnabled
        {
            get
            {
               return false;
            }
            set
            {
            }
        }
        public string StunServerAddress
        {
            get
            {
                return "";
            }
            set
            {
            }
        }
        /// <summary>
        /// default(EDtmfMode) is the enum member whose value is zero, whichever member that is.
        /// </summary>
        public EDtmfMode DtmfMode
        {
            get
            {
                return default(EDtmfMode);
            }
            set
            {
            }
        }
        /// <summary>
        /// Registration expiry is fixed at 1000 regardless of writes.
        /// </summary>
        public int Expires
        {
            get
            {
                return 1000;
            }
            set
            {
            }
        }
        public int ECTail
        {
            get
            {
                return 200;
            }
            set
            {
            }
        }
        public bool VADEnabled
        {
            get
            {
                return true;
            }
            set
            {
            }
        }
        public string NameServer
        {
            get
            {
                return "";
            }
            set
            {
            }
        }
        /// <summary>
        /// Index 0 points at the only entry in Accounts.
        /// </summary>
        public int DefaultAccountIndex
        {
            get
            {
                return 0;
            }
            set
            {
            }
        }
        /// <summary>
        /// A new list is built on every read, so adding or removing entries in the returned list
        /// has no effect, while edits to the account inside it persist because the same instance is
        /// returned each time.
        /// </summary>
        public List<IAccount> Accounts
        {
            get
            {
                List<IAccount> list = new List<IAccount>();
                list.Add(AscomAccount);
                return list;
            }
        }
        /// <summary>
        /// Empty, so nothing set on this object or its account is written anywhere.
        /// </summary>
        public void Save()
        {
        }
        /// <summary>
        /// The setter discards its value, but the getter hands out the stored list itself, so
        /// callers change codecs by mutating that list in place; it starts empty.
        /// </summary>
        public List<string> CodecList
        {
            get { return _CodecList; }
            set { }
        }
    }

}
