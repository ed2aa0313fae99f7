/*
 * Holds the current route search criteria as process-wide static state: message identities,
 * information element identities, event identities and message text strings. The static
 * constructor calls Clear, so all four properties read as empty sequences, not null, before
 * anything is assigned. The setters store whatever sequence they are given without copying it. A
 * lazy query is therefore evaluated again on every read, and assigning null makes that property
 * null.
 */
using System.Collections.Generic;
using System.Linq;

using NORRIRA.IdentityRepository;

namespace NORRIRA.RouteFinder.RouteSearchProvider
{
    static class RouteSearchParameters
    {
        static RouteSearchParameters()
        {
            Clear();
        }

        internal static IEnumerable<InformationElementIdentity> InformationElementIdentitySearchParameter
        {
            get
            {
                return informationElementIdentitySearchParameter;
            }

            set
            {
                informationElementIdentitySearchParameter = value;
            }
        }
        /// <summary>
        /// Events are InformationElementIdentity values held apart from
        /// InformationElementIdentitySearchParameter, so the two criteria can be set and read
        /// independently.
        /// </summary>
        internal static IEnumerable<InformationElementIdentity> EventSearchParameter
        {
            get
            {
                return eventSearchParameter;
            }

            set
            {
                eventSearchParameter = value;
            }
        }
        internal static IEnumerable<MessageIdentity> MessageIdentitySearchParameter
        {
            get
            {
                return messageIdentitySearchParameter;
            }

            set
            {
                messageIdentitySearchParameter = value;
            }
        }
        internal static IEnumerable<string> MessageTextSearchParameter
        {
            get
            {
                return messageTextSearchParameter;
            }

            set
            {
                messageTextSearchParameter = value;
            }
        }

        /// <summary>
        /// Resets all four criteria together to empty sequences, so no value from an earlier
        /// assignment remains after the call.
        /// </summary>
        internal static void Clear()
        {
            MessageIdentitySearchParameter = Enumerable.Empty<MessageIdentity>();
            InformationElementIdentitySearchParameter = Enumerable.Empty<InformationElementIdentity>();
            MessageTextSearchParameter = Enumerable.Empty<string>();
            EventSearchParameter = Enumerable.Empty<InformationElementIdentity>();
        }

        private static IEnumerable<InformationElementIdentity> informationElementIdentitySearchParameter;
        private static IEnumerable<InformationElementIdentity> eventSearchParameter;
        private static IEnumerable<MessageIdentity> messageIdentitySearchParameter;
        private static IEnumerable<string> messageTextSearchParameter;
    }
}
