/*
 * Declares the IP sniffer text decoder. Its start type is the IPSnifferMessage formatter class,
 * and it lists SipBaseMessage as the only base type for relayed decoders. It also registers two
 * producer identities as supported items.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Text;

using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.IdentityRepository;

using NORRIRA.Decoder.Text.Sip;

#endregion

namespace NORRIRA.Decoder.Text.Data
{
    /// <summary>
    /// Defines the IP Sniffer Data text decoder. 
    /// </summary>
    public class IPSnifferTextDecoder : NORRIRA.Decoder.Framework.Text.Decoder
    {
        #region Protected Members
        /// <summary>
        /// Each read of this property builds a new list with a single entry, so callers cannot
        /// change a shared collection.
        /// </summary>
        protected override ICollection<Type> RelayedDecodersBaseTypes
        {
            get
            {
                ICollection<Type> retval = new List<Type>();
                retval.Add(typeof(SipBaseMessage));              // Add the SIP decoder

                return retval;
            }
        }

        protected override Type StartType
        {
            // This is the static formatter class in this namespace, not the message model type.
            get { return typeof(IPSnifferMessage); }
        }

        #endregion

        protected override void OnRegisterSupportedItems()
        {
            // Each AddSupportedItem call registers one identity, and both identities map to this
            // decoder.
            AddSupportedItem(ProducerIdentity.IPSnifferTextDecoder);
            AddSupportedItem(ProducerIdentity.IpSniffer);
        }
    }
}
