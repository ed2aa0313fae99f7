/*
 * Decodes SIP header text into one typed field object per header kind and exposes each kind as a
 * property that is null when the kind was never seen. TryDecodeHeader first splits the text with
 * SipParserHelper, then Decode walks the resulting name/value pairs, maps each name to a
 * HeaderField and lets ParseHeader feed the value to that kind's field object. The object is
 * created on first sight from a static kind-to-type table. Names HeaderFieldParser does not
 * recognise, and kinds without a registered type, are skipped. The internal setters put Call-ID
 * and CSeq values straight into the same table.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Decoder.Messages.Sip.Utility;
using NORRIRA.Decoder.Messages.Sip.Header.Fields;

namespace NORRIRA.Decoder.Messages.Sip.Header
{
    public class SipHeader
    {
        /// <summary>
        /// Keyed by header kind, so a repeated header of one kind reuses the object already stored
        /// and its value goes to that object's TryParse instead of making a second entry.
        /// </summary>
        private readonly Dictionary<HeaderField, FieldBase> headerFields;

        /// <summary>
        /// Decoding stores only the kinds listed here; a kind that HeaderFieldParser knows but this
        /// table lacks is parsed by name and then dropped.
        /// </summary>
        private static readonly Dictionary<HeaderField, Type> HeaderFieldTypes;

        static SipHeader()
        {
            var headfieldTypes = new Dictionary<HeaderField, Type>();
            headfieldTypes.Add(HeaderField.CallId, typeof(CallId));
            headfieldTypes.Add(HeaderField.Contact, typeof(Contact));
            headfieldTypes.Add(HeaderField.ContentLength, typeof(ContentLength));
            headfieldTypes.Add(HeaderField.ContentType, typeof(ContentType));

            headfieldTypes.Add(HeaderField.CSeq, typeof(CSeq));
            headfieldTypes.Add(HeaderField.Expires, typeof(Expires));
            headfieldTypes.Add(HeaderField.Reason, typeof(Reason));
            headfieldTypes.Add(HeaderField.From, typeof(From));
            headfieldTypes.Add(HeaderField.To, typeof(To));

            headfieldTypes.Add(HeaderField.PrivateEarlyMedia, typeof(PrivateEarlyMedia));
            headfieldTypes.Add(HeaderField.RSeq, typeof(RSeq));
            headfieldTypes.Add(HeaderField.RAck, typeof(RAck));

            HeaderFieldTypes = headfieldTypes;
        }

        public SipHeader()
        {
            headerFields = new Dictionary<HeaderField, FieldBase>();
        }

        public CallId OptionalCallId
        {
            get { return GetFieldOrNull<CallId>(HeaderField.CallId); }
        }

        public To OptionalTo
        {
            get { return GetFieldOrNull<To>(HeaderField.To); }
        }

        public CSeq OptionalCSeq
        {
            get { return GetFieldOrNull<CSeq>(HeaderField.CSeq); }
        }

        public Expires OptionalExpires
        {
            get { return GetFieldOrNull<Expires>(HeaderField.Expires); }
        }

        public Contact OptionalContact
        {
            get { return GetFieldOrNull<Contact>(HeaderField.Contact); }
        }

        public ContentLength OptionalContentLength
        {
            get { return GetFieldOrNull<ContentLength>(HeaderField.ContentLength); }
        }

        public ContentType OptionalContentType
        {
            get { return GetFieldOrNull<ContentType>(HeaderField.ContentType); }
        }

        public Reason OptionalReason
        {
            get { return GetFieldOrNull<Reason>(HeaderField.Reason); }
        }

        public PrivateEarlyMedia OptionalPrivateEarlyMedia
        {
            get { return GetFieldOrNull<PrivateEarlyMedia>(HeaderField.PrivateEarlyMedia); }
        }

        public RSeq OptionalRSeq
        {
            get { return GetFieldOrNull<RSeq>(HeaderField.RSeq); }
        }

        public RAck OptionalRAck
        {
            get { return GetFieldOrNull<RAck>(HeaderField.RAck); }
        }

        public From OptionalFrom
        {
            get { return GetFieldOrNull<From>(HeaderField.From); }
        }

        /// <summary>
        /// Every exception from splitting or decoding is swallowed and reported as false with a
        /// null header, so one malformed message gives the caller a failed result instead of a
        /// throw.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1031", Justification = "Don't want to stall whole message flow on malformed message + SIP decoding error")]
        public static Boolean TryDecodeHeader(String text, out SipHeader sipHeader)
        {
            try
            {
                SipParserHelper sip;
                if (SipParserHelper.TryParse(text, out sip))
                {
                    var decodedHeader = new SipHeader();
                    // sipHeader is assigned only after Decode returns, so an exception partway
                    // through leaves the caller with null rather than a half-filled header.
                    decodedHeader.Decode(sip);

                    sipHeader = decodedHeader;
                    return true;
                }
            }
            catch
            {
            }
            sipHeader = null;
            return false;
        }

        internal void Decode(SipParserHelper sip)
        {
            // Item1 is the header name and Item2 is its raw value text.
            foreach (var header in sip.Header)
            {
                HeaderField headerField;
                if (HeaderFieldParser.TryParse(header.Item1, out headerField))
                {
                    ParseHeader(headerField, header.Item2);
                }
            }
        }

        internal void ManuallySetCallId(String callId)
        {
            // Replaces any Call-ID already decoded or set, because the indexer overwrites the
            // entry for that kind.
            var callIdField = new CallId { Value = callId };

            headerFields[HeaderField.CallId] = callIdField;
        }

        internal void ManuallySetCallSeq(int id, RequestMethod method)
        {
            var field = new CSeq
            {
                Id = id,
                Method = method,
            };

            headerFields[HeaderField.CSeq] = field;
        }

        private void ParseHeader(HeaderField name, string s)
        {
            FieldBase headerField;
            Type headerType;
            // The type table is consulted only when no object exists yet for this kind. Otherwise
            // the stored object is reused.
            if (!headerFields.TryGetValue(name, out headerField) && HeaderFieldTypes.TryGetValue(name, out headerType))
            {
                headerFields[name] = headerField = Activator.CreateInstance(headerType) as FieldBase;
            }

            if (headerField != null)
            {
                // The Boolean from TryParse is ignored, so a value that fails to parse still
                // leaves its field object in the table.
                headerField.TryParse(s);
            }
        }

        /// <summary>
        /// Each property passes the kind whose registered type is its own T, so the cast holds for
        /// objects made by ParseHeader and by the two manual setters.
        /// </summary>
        private T GetFieldOrNull<T>(HeaderField headerField)
            where T : FieldBase
        {
            FieldBase fieldBase;
            if (headerFields.TryGetValue(headerField, out fieldBase))
            {
                return (T)fieldBase;
            }

            // The kind was never decoded or set. Callers get null instead of an exception.
            return null;
        }
    }
}
