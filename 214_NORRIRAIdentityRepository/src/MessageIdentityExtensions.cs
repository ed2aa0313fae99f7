/*
 * Keeps one lazily built table that gives each MessageIdentity a name, a short description and a
 * category, and answers lookups against it in both directions. The table is filled once, on the
 * first read of its Value, by a chain of population calls that all receive the same dictionary.
 * After that, Name, ShortDescription, GetCategory, ToMessageIdentity and the category queries all
 * read from it. A missing identity yields an empty string or the Unspecified category rather than
 * an exception. A separate fixed set answers the SIP membership question without building the
 * table.
 */
namespace NORRIRA.IdentityRepository
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public static partial class MessageIdentityExtensions
    {
        /// <summary>
        /// Lazy built from a factory alone uses thread-safe execution-and-publication mode, so
        /// InitializeDictionary runs at most once, on the first Value read from any method here. In
        /// each tuple, Item1 is the name, Item2 the short description and Item3 the category.
        /// </summary>
        private static readonly Lazy<IReadOnlyDictionary<MessageIdentity, Tuple<string, string, MessageIdentityCategory>>>
            MessageIdentityStrings = new Lazy<IReadOnlyDictionary<MessageIdentity, Tuple<string, string, MessageIdentityCategory>>>(InitializeDictionary);

        /// <summary>
        /// This set is independent of the lookup table, so SIP membership says nothing about an
        /// identity's stored category.
        /// </summary>
        private static readonly HashSet<MessageIdentity> IpApplicationLayerSip = new HashSet<MessageIdentity>
                                                                                     {
                                                                                         MessageIdentity
                                                                                             .SipPhoneOrInviteRequest,
                                                                                         MessageIdentity.SipPhoneOrInviteResponse,
                                                                                         MessageIdentity
                                                                                             .SipNonInviteRequest,
                                                                                         MessageIdentity
                                                                                             .SipNonInviteResponse,
                                                                                         MessageIdentity.SipRegisterRequest,
                                                                                         MessageIdentity.SipOptions200,
                                                                                         MessageIdentity.SipNotify200,
                                                                                         MessageIdentity.SipInvite100,
                                                                                         MessageIdentity.SipOptionsRequest,
                                                                                         MessageIdentity
                                                                                             .SipNotifyTerminatedRequest,
                                                                                         MessageIdentity.SipNotifyRequest,
                                                                                         MessageIdentity.SipAckRequest,
                                                                                         MessageIdentity.SipByeRequest,
                                                                                         MessageIdentity.SipByeResponse,
                                                                                         MessageIdentity.SipByeTimeout,
                                                                                         MessageIdentity.SipCancelRequest,
                                                                                         MessageIdentity.SipCancelResponse,
                                                                                         MessageIdentity.SipInfo,
                                                                                         MessageIdentity.SipInfoResponse,
                                                                                         MessageIdentity.SipInviteRequest,
                                                                                         MessageIdentity.SipInviteResponse,
                                                                                         MessageIdentity.SipRegisterResponse,
                                                                                         MessageIdentity.SipOptionsResponse,
                                                                                         MessageIdentity.SipByeCancelReason,
                                                                                         MessageIdentity.SipInfoNotificationForDedicated,
                                                                                         MessageIdentity.SipSubscribeRequest,
                                                                                         MessageIdentity.SipSubscribeResponse
                                                                                     };

        /// <summary>
        /// Determines whether the specified value is ip application layer SIP.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns><c>true</c> if the specified value is ip application layer SIP; otherwise, <c>false</c>.</returns>
        public static bool IsIpApplicationLayerSip(this MessageIdentity value)
        {
            // A hash lookup; it never builds the lookup table.
            return IpApplicationLayerSip.Contains(value);
        }

        /// <summary>
        /// Returns the stored name, or an empty string.
        /// </summary>
        public static string Name(this MessageIdentity value)
        {
            Tuple<string, string, MessageIdentityCategory> nameAndShortDescription;
            // A missing identity and an entry whose name is null both give an empty string, so the
            // result cannot tell the two apart.
            return MessageIdentityStrings.Value.TryGetValue(value, out nameAndShortDescription)
                       ? (nameAndShortDescription.Item1 ?? string.Empty)
                       : string.Empty;
        }

        /// <summary>
        /// Works like Name but reads Item2.
        /// </summary>
        public static string ShortDescription(this MessageIdentity value)
        {
            string shortDescription = string.Empty;
            Tuple<string, string, MessageIdentityCategory> nameAndShortDescription;
            // The null check keeps the empty-string default when an entry exists but stores no
            // description.
            if (MessageIdentityStrings.Value.TryGetValue(value, out nameAndShortDescription) &&
                nameAndShortDescription.Item2 != null)
            {
                shortDescription = nameAndShortDescription.Item2;
            }

            return shortDescription;
        }

        /// <summary>
        /// Reverse lookup from a name to its identity.
        /// </summary>
        public static MessageIdentity ToMessageIdentity(this string name)
        {
            // Scans every entry with case-sensitive ordinal string equality, so each call costs
            // time in proportion to the table size. If nothing matches, FirstOrDefault returns
            // default(MessageIdentity). That value is indistinguishable from a real identity with
            // that value. If several entries share a name, which one is returned depends on the
            // dictionary's enumeration order. A null name matches entries whose name is null.
            return MessageIdentityStrings.Value.Where(kv => kv.Value.Item1 == name).Select(kv => kv.Key).FirstOrDefault();
        }

        /// <summary>
        /// Convenience form for a single category; it delegates to the params overload.
        /// </summary>
        public static IEnumerable<MessageIdentity> GetMessageIdentities(this MessageIdentityCategory category)
        {
            return GetMessageIdentitiesFor(category);
        }

        public static IEnumerable<MessageIdentity> GetMessageIdentitiesFor(
            params MessageIdentityCategory[] categories)
        {
            // The query is deferred, so the table is rescanned each time the result is enumerated.
            // Calling with no categories yields an empty sequence. Each entry is tested with a
            // linear Contains over the given categories.
            return
                MessageIdentityStrings.Value.Where(kv => categories.Contains(kv.Value.Item3))
                    .Select(kv => kv.Key);
        }

        /// <summary>
        /// Returns the stored category, or Unspecified.
        /// </summary>
        public static MessageIdentityCategory GetCategory(this MessageIdentity value)
        {
            // Unspecified is also the default that CreateTuple stores. So an Unspecified result
            // may mean either a missing identity or an entry added without a category.
            var t = MessageIdentityCategory.Unspecified;
            Tuple<string, string, MessageIdentityCategory> nameAndShortName;
            if (MessageIdentityStrings.Value.TryGetValue(value, out nameAndShortName))
            {
                t = nameAndShortName.Item3;
            }

            return t;
        }

        private static IReadOnlyDictionary<MessageIdentity, Tuple<string, string, MessageIdentityCategory>>
            InitializeDictionary()
        {
            // Each population call below receives this same dictionary. The order of the calls is
            // the order in which entries are added.
            var t = new Dictionary<MessageIdentity, Tuple<string, string, MessageIdentityCategory>>();
            AddMessagesOther(t);
            AddMessagesLayer3(t);
            AddMessagesLayer3Eps(t);
            AddMEssagesLayer3EpsLpp(t);
            AddMessagesLayer3CdmaEvdo(t);
            AddMessagesInternal(t);
            AddMessagesSip(t);
            AddMessagesAltair(t);
            AddMessagesCaltavel(t);
            AddMessagesRendalor(t);
            AddMessagesData(t);
            AddMessagesDatang(t);
            AddMessagesDrt(t);
            AddMessagesDorleren(t);
            AddMessagesHiSilicon(t);
            AddMessagesIden(t);
            AddMessagesPelrebex(t);
            AddMessagesIntel(t);
            AddMessagesLg(t);
            AddMessagesPritatro(t);
            AddMessagesMtr(t);
            AddMessagesMtu(t);
            AddMessagesNmea(t);
            AddMessagesNokia(t);
            AddMessagesOnDevice(t);
            AddMessagesPctel(t);
            AddMessagesQualcomm(t);
            AddMessagesQualityMeasurement(t);
            AddMessagesRohdeSchwarz(t);
            AddMessagesQuavilor(t);
            AddMessagesMelvovo(t);
            AddMessagesJalmeVik(t);
            AddMessagesGarterio(t);
            AddMessagesTravelPilot(t);
            AddMessagesTup(t);
            AddMessagesTvp(t);
            AddMessagesVenture(t);
            AddMessagesVia(t);
            // Returned through IReadOnlyDictionary, so code that reads the Lazy value sees it
            // through a read-only interface.
            return t;
        }

        /// <summary>
        /// Packs one table entry. Omitting the category stores Unspecified, which GetCategory then
        /// returns as if the identity had no entry.
        /// </summary>
        private static Tuple<string, string, MessageIdentityCategory> CreateTuple(string name, string shortDescription,
            MessageIdentityCategory category = MessageIdentityCategory.Unspecified)
        {
            return new Tuple<string, string, MessageIdentityCategory>(name, shortDescription, category);
        }
    }
}
