/*
 * Decodes the RTE talker sentence into a message count, a message number, a mode, a route ID and a
 * waypoint identifier list of variable length. IdentifyMessage passes the frame and this type to
 * InternalCreateMessage, and CreateMessage calls the private constructor. Each getter calls
 * DecodeMessage() before returning its field. The DecodeMessage override fills the fixed fields in
 * order from the shared cursor, then collects identifiers for as long as a comma delimiter
 * follows.
 */
namespace NORRIRA.Decoder.Messages.NMEA
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// RTE message - Waypoints/route naming
    /// </summary>
    /// <remarks><![CDATA[ A list of routes which a vessel expects to pass.]]></remarks>
    /// <example><![CDATA[$GPRTE,1,1,c,cr-wt,rf-rem,rs-mos1a,rs-lat5b,rs-sn3b,rs-sn3a,rs-lat5a,rs-mos1b,x-mos1*6E]]></example>
    [Serializable]
    [ParentMessage(new byte[] { (byte)'R', (byte)'T', (byte)'E' }, typeof(TalkerSentence))]
    [DisplayName("Routes")]
    [Framework.MessageIdentification.MessageAttribute(MessageIdentity.Routes)] 
    public class Routes : TalkerSentence
    {
        // Nothing here joins the parts of a route that spans several sentences; each instance
        // holds only its own count, number and identifiers.
        private int? m_totalNumberOfMessages;
        private int? m_messageNumber;
        private RouteMessageMode? m_messageMode;
        private int? m_routeId;
        // This field is never null: the constructor sets an empty collection, and decoding
        // replaces it with a new read-only list.
        private ReadOnlyCollection<string> m_waypointIdentifiers;

        public int? TotalNumberOfMessages 
        {
            get
            {
                this.DecodeMessage();
                return this.m_totalNumberOfMessages;
            }

            private set
            {
                this.m_totalNumberOfMessages = value;
            }
        }

        public int? MessageNumber
        {
            get
            {
                this.DecodeMessage();
                return this.m_messageNumber;
            }

            private set
            {
                this.m_messageNumber = value;
            }
        }

        public RouteMessageMode? MessageMode
        {
            get
            {
                this.DecodeMessage();
                return this.m_messageMode;
            }

            private set
            {
                this.m_messageMode = value;
            }
        }

        public int? RouteId
        {
            get
            {
                this.DecodeMessage();
                return this.m_routeId;
            }

            private set
            {
                this.m_routeId = value;
            }
        }

        public ReadOnlyCollection<string> WaypointIdentifiers
        {
            get
            {
                this.DecodeMessage();
                return this.m_waypointIdentifiers;
            }

            private set
            {
                this.m_waypointIdentifiers = value;
            }
        }

        // The cursor and context parameters are ignored; only the manager, the frame and this type
        // go to InternalCreateMessage.
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Some parameters are not used but the signature must be this way")]
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(Routes));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new Routes(identity, data);
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor)
        {
            this.TotalNumberOfMessages = ByteConverter.ToInt32(frame.Data, cursor);
            this.MessageNumber = ByteConverter.ToInt32(frame.Data, cursor);

            byte? msgMode = ByteConverter.ToByte(frame.Data, cursor);
            // The mode character is cast to RouteMessageMode as its raw code, so 'c' in the
            // example becomes 99. An empty field gives null instead of a cast.
            this.MessageMode = msgMode.HasValue ? (RouteMessageMode)(int)msgMode.GetValueOrDefault() : (RouteMessageMode?)null;

            this.RouteId = ByteConverter.ToInt32(frame.Data, cursor);

            // The number of identifiers is not fixed, so they are gathered into a list before
            // being wrapped.
            List<string> tmpWaypointIdents = new List<string>(); // Read variable number of waypoint identifiers

            // The loop goes on only while the cursor is on a delimiter that is a comma. Any other
            // delimiter, or no delimiter, ends the list.
            while (ByteConverter.AtDelimiter(frame.Data, cursor) && ByteConverter.Delimiter(frame.Data, cursor) == (byte)',')
            {
                string tmpWaypointIdent = ByteConverter.ToString(frame.Data, cursor);
                // Empty fields are dropped, so input such as ",A,,B" yields only A and B. List
                // positions therefore need not match field positions.
                if (!string.IsNullOrEmpty(tmpWaypointIdent))
                {
                    tmpWaypointIdents.Add(tmpWaypointIdent);
                }
            }

            // The list is wrapped read-only so callers cannot change the decoded identifiers.
            this.WaypointIdentifiers = new ReadOnlyCollection<string>(tmpWaypointIdents);
        }

        #region Private constructor
            private Routes(MessageIdentity identity, Frame data)
                : base(identity, data)
            {
                // The collection starts empty, so WaypointIdentifiers is never null, even before
                // decoding has filled it.
                this.m_waypointIdentifiers = new ReadOnlyCollection<string>(new List<string>());
            }
        #endregion
    }
}
