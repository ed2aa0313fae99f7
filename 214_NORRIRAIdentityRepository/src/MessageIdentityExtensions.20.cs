/*
 * Sets up two shared MessageIdentity lookups for this part of the class. One is a dictionary
 * pairing each identity with two strings and a category. The other is a set of the request and
 * response identities of each SIP method.
 */
using System;
using System.Collections.Generic;



namespace NORRIRA.IdentityRepository
{	
    public static partial class MessageIdentityExtensions
    {
        #region Static Constructor

        static MessageIdentityExtensions()
        {
            // The dictionary is built lazily, so InitializeDictionary runs on the first read of
            // Value rather than during type initialization. Passing true makes that run happen at
            // most once across threads, and every reader gets the same instance.
            MessageIdentityStrings = new Lazy<IReadOnlyDictionary<MessageIdentity, Tuple<string, string, MessageIdentityCategory>>>(InitializeDictionary, true);
            
            // Fourteen SIP methods, each as a request and a response, give 28 entries, and
            // membership checks on the set take constant time.
            IpApplicationLayerSip = new HashSet<MessageIdentity>
                {
                    MessageIdentity.SipAckRequest,
                    MessageIdentity.SipAckResponse,
                    MessageIdentity.SipByeRequest,
                    MessageIdentity.SipByeResponse,
                    MessageIdentity.SipCancelRequest,
                    MessageIdentity.SipCancelResponse,
                    MessageIdentity.SipInfoRequest,
                    MessageIdentity.SipInfoResponse,
                    MessageIdentity.SipInviteRequest,
                    MessageIdentity.SipInviteResponse,
                    MessageIdentity.SipMessageRequest,
                    MessageIdentity.SipMessageResponse,
                    MessageIdentity.SipNotifyRequest,
                    MessageIdentity.SipNotifyResponse,
                    MessageIdentity.SipOptionsRequest,
                    MessageIdentity.SipOptionsResponse,
                    MessageIdentity.SipPrackRequest,
                    MessageIdentity.SipPrackResponse,
                    MessageIdentity.SipPublishRequest,
                    MessageIdentity.SipPublishResponse,
                    MessageIdentity.SipReferRequest,
                    MessageIdentity.SipReferResponse,
                    MessageIdentity.SipRegisterRequest,
                    MessageIdentity.SipRegisterResponse,
                    MessageIdentity.SipSubscribeRequest,
                    MessageIdentity.SipSubscribeResponse,
                    MessageIdentity.SipUpdateRequest,
                    MessageIdentity.SipUpdateResponse
                };
        }
        #endregion
    }
}
