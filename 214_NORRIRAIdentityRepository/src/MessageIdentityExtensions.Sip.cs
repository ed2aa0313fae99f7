/*
 * Fills a caller-supplied lookup table that maps SIP request and response MessageIdentity values
 * to a tuple of two strings and a MessageIdentityCategory. AddMessagesSip adds thirty entries, one
 * request and one response for each of fifteen kinds. Every entry gets the same two empty strings
 * and the Unspecified category, so only the key differs between entries.
 */
using System;
using System.Collections.Generic;

namespace NORRIRA.IdentityRepository
{
	public static partial class MessageIdentityExtensions
	{
		/// <summary>
		/// Changes the caller's dictionary in place instead of returning one, so the table must be
		/// non-null and writable. Because entries go in through Add, a key that is already present
		/// makes Add throw ArgumentException, for example when this method runs twice on one table.
		/// Entries added before that failure stay in the table.
		/// </summary>
		private static void AddMessagesSip(IDictionary<MessageIdentity, Tuple<string,string,MessageIdentityCategory>> messageTable)
		{
			// Each key may appear only once in the table. The order of these calls does not affect
			// lookups.
			messageTable.Add(MessageIdentity.UnspecifiedSipRequest, CreateTuple("","",MessageIdentityCategory.Unspecified));
			messageTable.Add(MessageIdentity.UnspecifiedSipResponse, CreateTuple("", "",MessageIdentityCategory.Unspecified));
			// Each response entry sits beside its request. A new SIP kind needs both its Request
			// and its Response key added here, or the key that was left out has no entry in this
			// table.
			messageTable.Add(MessageIdentity.SipAckRequest, CreateTuple("", "",MessageIdentityCategory.Unspecified));
			messageTable.Add(MessageIdentity.SipAckResponse, CreateTuple("", "",MessageIdentityCategory.Unspecified));
			messageTable.Add(MessageIdentity.SipByeRequest, CreateTuple("", "",MessageIdentityCategory.Unspecified));
			messageTable.Add(MessageIdentity.SipByeResponse, CreateTuple("","",MessageIdentityCategory.Unspecified));
			messageTable.Add(MessageIdentity.SipCancelRequest, CreateTuple("","",MessageIdentityCategory.Unspecified));
			messageTable.Add(MessageIdentity.SipCancelResponse, CreateTuple("", "",MessageIdentityCategory.Unspecified));
			messageTable.Add(MessageIdentity.SipInfoRequest, CreateTuple("", "",MessageIdentityCategory.Unspecified));
			messageTable.Add(MessageIdentity.SipInfoResponse, CreateTuple("", "",MessageIdentityCategory.Unspecified));
			messageTable.Add(MessageIdentity.SipInviteRequest, CreateTuple("","",MessageIdentityCategory.Unspecified));
			messageTable.Add(MessageIdentity.SipInviteResponse, CreateTuple("","",MessageIdentityCategory.Unspecified));
			messageTable.Add(MessageIdentity.SipMessageRequest, CreateTuple("","",MessageIdentityCategory.Unspecified));
			messageTable.Add(MessageIdentity.SipMessageResponse, CreateTuple("","",MessageIdentityCategory.Unspecified));
			messageTable.Add(MessageIdentity.SipNotifyRequest, CreateTuple("","",MessageIdentityCategory.Unspecified));
			messageTable.Add(MessageIdentity.SipNotifyResponse, CreateTuple("","",MessageIdentityCategory.Unspecified));
			messageTable.Add(MessageIdentity.SipOptionsRequest, CreateTuple("", "",MessageIdentityCategory.Unspecified));
			messageTable.Add(MessageIdentity.SipOptionsResponse, CreateTuple("","",MessageIdentityCategory.Unspecified));
			messageTable.Add(MessageIdentity.SipPrackRequest, CreateTuple("","",MessageIdentityCategory.Unspecified));
			messageTable.Add(MessageIdentity.SipPrackResponse, CreateTuple("","",MessageIdentityCategory.Unspecified));
			messageTable.Add(MessageIdentity.SipPublishRequest, CreateTuple("", "",MessageIdentityCategory.Unspecified));
			messageTable.Add(MessageIdentity.SipPublishResponse, CreateTuple("", "",MessageIdentityCategory.Unspecified));
			messageTable.Add(MessageIdentity.SipReferRequest, CreateTuple("", "",MessageIdentityCategory.Unspecified));
			messageTable.Add(MessageIdentity.SipReferResponse, CreateTuple("", "", MessageIdentityCategory.Unspecified));
			messageTable.Add(MessageIdentity.SipRegisterRequest, CreateTuple("","",MessageIdentityCategory.Unspecified));
			messageTable.Add(MessageIdentity.SipRegisterResponse, CreateTuple("","",MessageIdentityCategory.Unspecified));
			messageTable.Add(MessageIdentity.SipSubscribeRequest, CreateTuple("","",MessageIdentityCategory.Unspecified));
			messageTable.Add(MessageIdentity.SipSubscribeResponse, CreateTuple("","",MessageIdentityCategory.Unspecified));
			messageTable.Add(MessageIdentity.SipUpdateRequest, CreateTuple("","",MessageIdentityCategory.Unspecified));
			// If no Add threw, the table now holds thirty more entries than it did before the
			// call.
			messageTable.Add(MessageIdentity.SipUpdateResponse, CreateTuple("","",MessageIdentityCategory.Unspecified));
		}
	}
}
