using System;

namespace NORRIRA.IdentityRepository
{
    /// <summary>
    /// The message identities found by their alias, the member's name: the Datang equipment monitor (347) finds its call
    /// state message so (written from that caller: it stood nowhere).
    /// </summary>
    public sealed class MessageIdentityRepository
    {
        private static readonly MessageIdentityRepository instance = new MessageIdentityRepository();

        public static MessageIdentityRepository Instance
        {
            get { return instance; }
        }

        /// <summary>
        /// The identity of the alias; None where no member has that name.
        /// </summary>
        public MessageIdentity FindByAlias(string alias)
        {
            MessageIdentity identity;
            return Enum.TryParse(alias, false, out identity) ? identity : MessageIdentity.None;
        }
    }
}
