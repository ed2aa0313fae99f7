/*
 * Fills a caller-owned lookup table with the LPP message identities, pairing each enum value with
 * a tuple of a short name, an empty second string and the Layer3EpsLpp category. Entries go in
 * through IDictionary.Add, so running this twice on one table, or on a table that already holds
 * any of these keys, throws ArgumentException and may leave the earlier entries in place.
 */
using System;
using System.Collections.Generic;

namespace NORRIRA.IdentityRepository
{
    /// <summary>
    /// Extensions to the MessageIdentity ENUM is contained in this file.
    /// This allows us to very quickly create new extensions for future exposure on the ENUM.
    /// </summary>
    public static partial class MessageIdentityExtensions
    {
        /// <summary>
        /// Identity specific to Layer3EpsLpp Ids
        /// </summary>
        /// <param name="messageTable">MessageIdentity Table</param>
        private static void AddMEssagesLayer3EpsLpp(IDictionary<MessageIdentity, Tuple<String, String, MessageIdentityCategory>> messageTable)
        {
            //LPP MESSAGES
                messageTable.Add(MessageIdentity.EpsLppRequestCapabilities, CreateTuple("RequestCapabilities", String.Empty, MessageIdentityCategory.Layer3EpsLpp));
                messageTable.Add(MessageIdentity.EpsLppProvideCapabilities, CreateTuple("ProvideCapabilities", String.Empty, MessageIdentityCategory.Layer3EpsLpp));
                // Each name is the enum member with its EpsLpp prefix removed, so
                // EpsLppRequestAssistanceData becomes "RequestAssistanceData".
                messageTable.Add(MessageIdentity.EpsLppRequestAssistanceData, CreateTuple("RequestAssistanceData", String.Empty, MessageIdentityCategory.Layer3EpsLpp));
                messageTable.Add(MessageIdentity.EpsLppProvideAssistanceData, CreateTuple("ProvideAssistanceData", String.Empty, MessageIdentityCategory.Layer3EpsLpp));
                messageTable.Add(MessageIdentity.EpsLppRequestLocationInformation, CreateTuple("RequestLocationInformation", String.Empty, MessageIdentityCategory.Layer3EpsLpp));
                messageTable.Add(MessageIdentity.EpsLppProvideLocationInformation, CreateTuple("ProvideLocationInformation", String.Empty, MessageIdentityCategory.Layer3EpsLpp));
                // Bare names such as "Abort" and "Error" carry no protocol hint, so only the
                // category element ties them to LPP.
                messageTable.Add(MessageIdentity.EpsLppAbort, CreateTuple("Abort", String.Empty, MessageIdentityCategory.Layer3EpsLpp));
                messageTable.Add(MessageIdentity.EpsLppError, CreateTuple("Error", String.Empty, MessageIdentityCategory.Layer3EpsLpp));
                messageTable.Add(MessageIdentity.EpsLppHeaderOnly, CreateTuple("HeaderOnly", String.Empty, MessageIdentityCategory.Layer3EpsLpp));
                // Unlike the other entries, the stored name is the capitalised "NULL" rather than
                // the enum suffix "Null".
                messageTable.Add(MessageIdentity.EpsLppNull, CreateTuple("NULL", String.Empty, MessageIdentityCategory.Layer3EpsLpp));
        }

    }
}
