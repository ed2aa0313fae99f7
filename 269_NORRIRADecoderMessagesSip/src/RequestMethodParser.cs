/*
 * Turns a request-method name into the RequestMethod enum by looking it up in a table that the
 * static constructor builds once and then only reads. The dictionary uses the default string
 * comparer, so matching is exact and case-sensitive: a name that differs only in case, or is not
 * in the table, makes TryParse return false with requestMethod set to its default value.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Collections.Concurrent;
using NORRIRA.Decoder.Messages.Sip.Header.Fields;

namespace NORRIRA.Decoder.Messages.Sip
{
    internal static class RequestMethodParser
    {
        private static readonly Dictionary<string, RequestMethod> s_requestMethodTable;

        public static Boolean TryParse(String s, out RequestMethod requestMethod)
        {
            // Dictionary.TryGetValue throws ArgumentNullException when s is null, so callers must
            // pass a non-null name.
            return s_requestMethodTable.TryGetValue(s, out requestMethod);
        }

        static RequestMethodParser()
        {
            // Add throws on a duplicate key, so if two of these name constants were equal the type
            // initializer would fail and every call to TryParse would throw.
            var requestMethodTable = new Dictionary<string, RequestMethod>();

            requestMethodTable.Add(HeaderFieldParserNames.AckName, RequestMethod.Ack);
            requestMethodTable.Add(HeaderFieldParserNames.ByeName, RequestMethod.Bye);
            requestMethodTable.Add(HeaderFieldParserNames.CancelName, RequestMethod.Cancel);
            requestMethodTable.Add(HeaderFieldParserNames.InfoName, RequestMethod.Info);
            requestMethodTable.Add(HeaderFieldParserNames.InviteName, RequestMethod.Invite);
            requestMethodTable.Add(HeaderFieldParserNames.MessageName, RequestMethod.Message);
            requestMethodTable.Add(HeaderFieldParserNames.NotifyName, RequestMethod.Notify);
            requestMethodTable.Add(HeaderFieldParserNames.OptionsName, RequestMethod.Options);
            requestMethodTable.Add(HeaderFieldParserNames.PrackName, RequestMethod.Prack);
            requestMethodTable.Add(HeaderFieldParserNames.PublishName, RequestMethod.Publish);
            requestMethodTable.Add(HeaderFieldParserNames.ReferName, RequestMethod.Refer);
            requestMethodTable.Add(HeaderFieldParserNames.RegisterName, RequestMethod.Register);
            requestMethodTable.Add(HeaderFieldParserNames.SubscribeName, RequestMethod.Subscribe);
            requestMethodTable.Add(HeaderFieldParserNames.UpdateName, RequestMethod.Update);

            // The table is published only after it is fully filled and is never written again,
            // which keeps lookups from several threads consistent.
            s_requestMethodTable = requestMethodTable;
        }
    }
}
