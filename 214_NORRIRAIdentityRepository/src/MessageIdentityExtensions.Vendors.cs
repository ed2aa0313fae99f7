// Written: the message tables that InitializeDictionary calls and that stood nowhere in
// the tree. Each names the vendor's messages by their member names, as most vendor tables here do.
namespace NORRIRA.IdentityRepository
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public static partial class MessageIdentityExtensions
    {
        private static void AddMessagesLayer3(IDictionary<MessageIdentity, Tuple<string, string, MessageIdentityCategory>> messageTable)
        {
            AddMessagesNamed(messageTable, MessageIdentityCategory.Layer3, new[] { "L3", "Layer3" });
        }

        private static void AddMessagesData(IDictionary<MessageIdentity, Tuple<string, string, MessageIdentityCategory>> messageTable)
        {
            // Datang and the MTU's DataTcpSettings have tables of their own, read later.
            AddMessagesNamed(messageTable, MessageIdentityCategory.Unspecified, new[] { "Data" }, "Datang", "DataTcpSettings");
        }

        private static void AddMessagesHiSilicon(IDictionary<MessageIdentity, Tuple<string, string, MessageIdentityCategory>> messageTable)
        {
            AddMessagesNamed(messageTable, MessageIdentityCategory.Unspecified, new[] { "HiSilicon", "Hisi", "HISI" });
        }

        private static void AddMessagesPelrebex(IDictionary<MessageIdentity, Tuple<string, string, MessageIdentityCategory>> messageTable)
        {
            AddMessagesNamed(messageTable, MessageIdentityCategory.Unspecified, new[] { "Pelrebex" });
        }

        private static void AddMessagesLg(IDictionary<MessageIdentity, Tuple<string, string, MessageIdentityCategory>> messageTable)
        {
            AddMessagesNamed(messageTable, MessageIdentityCategory.Unspecified, new[] { "Lg", "LG" });
        }

        private static void AddMessagesOnDevice(IDictionary<MessageIdentity, Tuple<string, string, MessageIdentityCategory>> messageTable)
        {
            AddMessagesNamed(messageTable, MessageIdentityCategory.Unspecified, new[] { "OnDevice" });
        }

        private static void AddMessagesQualcomm(IDictionary<MessageIdentity, Tuple<string, string, MessageIdentityCategory>> messageTable)
        {
            AddMessagesNamed(messageTable, MessageIdentityCategory.Unspecified, new[] { "Qualcomm", "QUALCOMM" });
        }

        private static void AddMessagesQuavilor(IDictionary<MessageIdentity, Tuple<string, string, MessageIdentityCategory>> messageTable)
        {
            AddMessagesNamed(messageTable, MessageIdentityCategory.Unspecified, new[] { "Quavilor", "QUAVILOR" });
        }

        private static void AddMessagesMelvovo(IDictionary<MessageIdentity, Tuple<string, string, MessageIdentityCategory>> messageTable)
        {
            AddMessagesNamed(messageTable, MessageIdentityCategory.Unspecified, new[] { "Melvovo", "MELVOVO" });
        }

        private static void AddMessagesTup(IDictionary<MessageIdentity, Tuple<string, string, MessageIdentityCategory>> messageTable)
        {
            AddMessagesNamed(messageTable, MessageIdentityCategory.Unspecified, new[] { "Tup", "TUP" });
        }

        private static void AddMessagesTvp(IDictionary<MessageIdentity, Tuple<string, string, MessageIdentityCategory>> messageTable)
        {
            AddMessagesNamed(messageTable, MessageIdentityCategory.Unspecified, new[] { "Tvp", "TVP" });
        }

        /// <summary>
        /// Adds every message whose member name starts with one of the prefixes (and with none of the
        /// exceptions) and that no earlier table holds, named by its member name.
        /// </summary>
        private static void AddMessagesNamed(IDictionary<MessageIdentity, Tuple<string, string, MessageIdentityCategory>> messageTable,
            MessageIdentityCategory category, string[] prefixes, params string[] exceptions)
        {
            Func<string, bool> ours = name => prefixes.Any(prefix => name.StartsWith(prefix, StringComparison.Ordinal))
                && !exceptions.Any(exception => name.StartsWith(exception, StringComparison.Ordinal));
            // A value that also goes by a name outside the prefixes (a formatter's name joined to another message, or
            // a name that another table keys) is left to the table that names it.
            foreach (var names in NamesByValue.Value)
            {
                if (!messageTable.ContainsKey(names.Key) && names.All(ours))
                {
                    messageTable.Add(names.Key, CreateTuple(names.First(), string.Empty, category));
                }
            }
        }

        private static readonly Lazy<ILookup<MessageIdentity, string>> NamesByValue = new Lazy<ILookup<MessageIdentity, string>>(
            () => Enum.GetNames(typeof(MessageIdentity)).ToLookup(name => (MessageIdentity)Enum.Parse(typeof(MessageIdentity), name)));
    }
}
