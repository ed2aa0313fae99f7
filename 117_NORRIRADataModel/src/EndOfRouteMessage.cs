/*
 * Defines the end-of-route marker, a BaseMessage whose identity is always
 * MessageIdentity.EndOfRoute. Four constructors chain into the last one. Overloads without a
 * producer identity pass the literal 0 for it, and overloads without index and count pass 0 for
 * both.
 */
using System;

using NORRIRA.Core;
using NORRIRA.IdentityRepository;

namespace NORRIRA.DataModel
{
    /// <summary>
    /// End Of Route message.
    /// </summary>
    /// <remarks>Can be used during serialization of a route send as an output for a NORRIRA.Console
    /// process</remarks>
    [Serializable]
    public class EndOfRouteMessage : BaseMessage
    {
        #region Public Constructors
        /// <summary>
        /// Example: new EndOfRouteMessage(provider, time) becomes this(0, provider, time, 0, 0)
        /// through the chained overloads.
        /// </summary>
        public EndOfRouteMessage(ProviderCompoundIdentity providerInstanceIdentity, 
                                 UtcTime time)
            : this(providerInstanceIdentity, time, 0, 0)
        { }

        public EndOfRouteMessage(ProducerIdentity producerIdentity, 
                                 ProviderCompoundIdentity providerInstanceIdentity, 
                                 UtcTime time)
            : this(producerIdentity, providerInstanceIdentity, time, 0, 0)
        { }

        public EndOfRouteMessage(ProviderCompoundIdentity providerInstanceIdentity, 
                                 UtcTime time, 
                                 short index,
                                 short count)
            : this(0, providerInstanceIdentity, time, index, count) { }

        /// <summary>
        /// Only this overload calls the base constructor, so callers cannot choose the message
        /// identity.
        /// </summary>
        public EndOfRouteMessage(ProducerIdentity producerIdentity, 
                                 ProviderCompoundIdentity providerInstanceIdentity, 
                                 UtcTime time, 
                                 short index, short count)
            : base(MessageIdentity.EndOfRoute, producerIdentity, providerInstanceIdentity, time, index, count)
        {
        }
        #endregion Public Constructors
    }
}
