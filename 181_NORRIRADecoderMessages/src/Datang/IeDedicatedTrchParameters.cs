using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using NORRIRA.Core;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using System.CodeDom.Compiler;
#pragma warning disable 1591

namespace NORRIRA.Decoder.Messages.Datang
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeDedicatedTrchParameters
    {
        private byte _NumberOfTransportChannels;

        public byte NumberOfTransportChannels
        {
            get { return _NumberOfTransportChannels; }
            internal set { _NumberOfTransportChannels = value; }
        }
        private ReadOnlyCollection<TransportChannelsElement> _OptionalTransportChannels;

        public ReadOnlyCollection<TransportChannelsElement> OptionalTransportChannels
        {
            get { return _OptionalTransportChannels; }
            internal set { _OptionalTransportChannels = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            NumberOfTransportChannels = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (NumberOfTransportChannels > 0)
            {
                int capacity = (NumberOfTransportChannels > 256) ? 256 : NumberOfTransportChannels;
                var tempOptionalTransportChannels = new List<TransportChannelsElement>(capacity);
                for (int tempCount = 0; tempCount < 256 && tempCount < NumberOfTransportChannels; tempCount++)
                {
                    TransportChannelsElement tempTransportChannels = new TransportChannelsElement();
                    tempTransportChannels.Decode(frame, cursor, context);
                    tempOptionalTransportChannels.Add(tempTransportChannels);
                }
                OptionalTransportChannels = new ReadOnlyCollection<TransportChannelsElement>(tempOptionalTransportChannels);
            }
        }


        //----------------------- Embedded Messages Start ----------------------
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TransportChannelsElement
        {
            private byte _TransportChannelId;

            public byte TransportChannelId
            {
                get { return _TransportChannelId; }
                internal set { _TransportChannelId = value; }
            }
            private byte _TransportChannelDirection;

            public byte TransportChannelDirection
            {
                get { return _TransportChannelDirection; }
                internal set { _TransportChannelDirection = value; }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                TransportChannelId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                TransportChannelDirection = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }
        }
        //----------------------- Embedded Messages End ------------------------
    }
}
