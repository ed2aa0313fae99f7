using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Datang
{
    /// <summary>
    /// BLER
    /// </summary>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeBler
    {
        /// <summary>
        /// No. transport channels
        /// </summary>
        public byte TransportChannels { get; internal set; }

        /// <summary>
        /// Optional transport channel BLER
        /// </summary>
        public ReadOnlyCollection<IeBler.TransportChannelBlerElement> OptionalTransportChannelBler { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            TransportChannels = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if(0 < TransportChannels)
            {
                int transportChannelsCounter = 256 < TransportChannels ? 256 : TransportChannels;
                var listOptionalTransportChannelBler = new List<TransportChannelBlerElement>(transportChannelsCounter);
                for (int i = 0; i < transportChannelsCounter; ++i)
                {
                    var item = new IeBler.TransportChannelBlerElement();
                    item.Decode(frame, cursor, context);
                    listOptionalTransportChannelBler.Add(item);
                }
                OptionalTransportChannelBler = new ReadOnlyCollection<IeBler.TransportChannelBlerElement>(listOptionalTransportChannelBler);
            }
        }

        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TransportChannelBlerElement
        {
            /// <summary>
            /// Sichronized HSDPA channel(SICH)は0で固定
            /// </summary>
            public byte TransportChannelId { get; internal set; }

            /// <summary>
            /// 誤り検出したトランスポートブロック数をCRCが正しいトランスポートブロックの
            /// 全数で除算(誤った or 再送信の)分母がゼロの場合はFF(255), Multiple by 100.
            /// </summary>
            public byte TransportChannelBler_raw { get; internal set; }

            /// <summary>
            /// CRCが正しいトランスポートブロックの全体数
            /// </summary>
            public ushort TotalTransportBlocks { get; internal set; }

            /// <summary>
            /// 誤り検出したトランスポートブロック数
            /// </summary>
            public ushort TotalErrorTransportBlocks { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                TransportChannelId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                TransportChannelBler_raw = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                TotalTransportBlocks = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                TotalErrorTransportBlocks = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            }
        }
    }
}
