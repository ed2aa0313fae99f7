using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Data
{
    /// <summary>
    /// IPv6 Extension Headers.
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeIPv6ExtensionHeaders
    {
        private IeSaveBitPosition _StartBitPosition;
        private ushort _Length;
        private IeHopByHopOptionsHeader _HopByHopOptionsHeader;
        private IeDestinationOptionsHeader _DestOptionsHeader1;
        private IeRoutingHeader _RoutingHeader;
        private IeFragmentHeader _FragmentHeader;
        private IeAuthenticationHeader _AuthenticationHeader;
        private IeEncapsulatingSecurityPayloadHeader _EncapsulatingSecurityPayloadHeader;
        private IeDestinationOptionsHeader _DestOptionsHeader2;
        private bool _DecodedOptionalDestinationOptionsHeader = false;
        private byte _LastNextHeader;
        private ReadOnlyCollection<Tuple<IPv6ExtensionHeader, int>> _ExtensionHeaderStartBitPositions;

        /// <summary>
        /// Start Bit Position
        /// </summary>
        public IeSaveBitPosition StartBitPosition
        {
            get { return _StartBitPosition; }
            internal set { _StartBitPosition = value; }
        }

        /// <summary>
        /// Length (measures in Bytes)
        /// </summary>
        public UInt16 Length
        {
            get { return _Length; }
            internal set { _Length = value; }
        }

        /// <summary>
        /// Optional Hop-by-Hop Options Header
        /// </summary>
        public IeHopByHopOptionsHeader OptionalHopByHopOptionsHeader
        {
            get { return _HopByHopOptionsHeader; }
            internal set { _HopByHopOptionsHeader = value; }
        }

        /// <summary>
        /// Optional Destination Options Header
        /// </summary>
        public IeDestinationOptionsHeader OptionalDestinationOptionsHeader1
        {
            get { return _DestOptionsHeader1; }
            internal set { _DestOptionsHeader1 = value; }
        }

        /// <summary>
        /// Optional Routing Header
        /// </summary>
        public IeRoutingHeader OptionalRoutingHeader
        {
            get { return _RoutingHeader; }
            internal set { _RoutingHeader = value; }
        }

        /// <summary>
        /// Optional Fragment Header
        /// </summary>
        public IeFragmentHeader OptionalFragmentHeader
        {
            get { return _FragmentHeader; }
            internal set { _FragmentHeader = value; }
        }

        /// <summary>
        /// Optional Authentication Header
        /// </summary>
        public IeAuthenticationHeader OptionalAuthenticationHeader
        {
            get { return _AuthenticationHeader; }
            internal set { _AuthenticationHeader = value; }
        }

        /// <summary>
        /// Optional Encapsulating Security Payload Header
        /// </summary>
        public IeEncapsulatingSecurityPayloadHeader OptionalEncapsulatingSecurityPayloadHeader
        {
            get { return _EncapsulatingSecurityPayloadHeader; }
            internal set { _EncapsulatingSecurityPayloadHeader = value; }
        }

        /// <summary>
        /// Optional Destination Options Header
        /// </summary>
        public IeDestinationOptionsHeader OptionalDestinationOptionsHeader2
        {
            get { return _DestOptionsHeader2; }
            internal set { _DestOptionsHeader2 = value; }
        }

        /// <summary>
        /// True if OptionalDestinationOptionsHeader is decoded, false otherwise
        /// </summary>
        public bool DestOptHeaderIsDecoded
        {
            get { return _DecodedOptionalDestinationOptionsHeader; }
            set { _DecodedOptionalDestinationOptionsHeader = value; }
        }
        /// <summary>
        /// LastNextHeader
        /// </summary>
        public byte LastNextHeader
        {
            get { return _LastNextHeader; }
            set { _LastNextHeader = value; }
        }

        /// <summary>
        /// ExtensionHeaderStartBitPositions
        /// </summary>
        public ReadOnlyCollection<Tuple<IPv6ExtensionHeader, int>> ExtensionHeaderStartBitPositions
        {
            get { return _ExtensionHeaderStartBitPositions; }
            private set { _ExtensionHeaderStartBitPositions = value; }
        }

        /// <summary>
        /// Decodes the Extension Headers
        /// </summary>
        /// <param name="frame">DataFrame to decode</param>
        /// <param name="cursor">Cursor in DataFrame</param>
        /// <param name="context">Associated DecoderContext</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            StartBitPosition = new IeSaveBitPosition();
            StartBitPosition.Decode(frame, cursor, context);

            // Step back to the Next Header field of the IPv6 header
            cursor.BitPosition -= 272;
            // Check first Next Header value
            byte currNextHeader = frame.Data.ToByteBigEndian(cursor);
            // Rollback cursor
            cursor.BitPosition = (int)StartBitPosition.bitPosition;

            var extHeaderStartBitPos = new List<Tuple<IPv6ExtensionHeader, int>>();
            while (currNextHeader == 0 || currNextHeader == 60 || currNextHeader == 43 ||
                   currNextHeader == 44 || currNextHeader == 51 || currNextHeader == 50)
            {
                // Save current extension header bit position for later decode
                extHeaderStartBitPos.Add(
                    Tuple.Create((IPv6ExtensionHeader)currNextHeader, cursor.BitPosition));

                switch (currNextHeader)
                {
                    case 0:
                        OptionalHopByHopOptionsHeader = new IeHopByHopOptionsHeader();
                        OptionalHopByHopOptionsHeader.Decode(frame, cursor, context);
                        currNextHeader = OptionalHopByHopOptionsHeader.NextHeader;
                        continue;
                    case 43:
                        OptionalRoutingHeader = new IeRoutingHeader();
                        OptionalRoutingHeader.Decode(frame, cursor, context);
                        currNextHeader = OptionalRoutingHeader.NextHeader;
                        continue;
                    case 44:
                        OptionalFragmentHeader = new IeFragmentHeader();
                        OptionalFragmentHeader.Decode(frame, cursor, context);
                        currNextHeader = OptionalFragmentHeader.NextHeader;
                        continue;
                    case 51:
                        OptionalAuthenticationHeader = new IeAuthenticationHeader();
                        OptionalAuthenticationHeader.Decode(frame, cursor, context);
                        currNextHeader = OptionalAuthenticationHeader.NextHeader;
                        continue;
                    case 50:
                        OptionalEncapsulatingSecurityPayloadHeader = new IeEncapsulatingSecurityPayloadHeader();
                        OptionalEncapsulatingSecurityPayloadHeader.Decode(frame, cursor, context);
                        currNextHeader = 255;
                        continue;
                    case 60:
                        if (!DestOptHeaderIsDecoded)
                        {
                            OptionalDestinationOptionsHeader1 = new IeDestinationOptionsHeader();
                            OptionalDestinationOptionsHeader1.Decode(frame, cursor, context);
                            currNextHeader = OptionalDestinationOptionsHeader1.NextHeader;
                            DestOptHeaderIsDecoded = true;
                        }
                        else
                        {
                            OptionalDestinationOptionsHeader2 = new IeDestinationOptionsHeader();
                            OptionalDestinationOptionsHeader2.Decode(frame, cursor, context);
                            currNextHeader = OptionalDestinationOptionsHeader2.NextHeader;
                        }
                        continue;
                }
            }

            ExtensionHeaderStartBitPositions =
                new ReadOnlyCollection<Tuple<IPv6ExtensionHeader, int>>(extHeaderStartBitPos);

            // Commit cursor
            Length = (ushort)((cursor.BitPosition - StartBitPosition.bitPosition + 7) / 8);
            LastNextHeader = currNextHeader;
            context.SetInformationElementUInt32(DecoderContextInformationUInt32.LastNextHeader, currNextHeader);
        }
    }
}
