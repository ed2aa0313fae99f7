/*
 * Combines runs of same-identity decoded HiSilicon messages into one message whose frame carries a
 * marker byte, a vendor header, a payload count and the collected payloads. The filter keeps one
 * accumulator per registered identity. OnTransform passes unregistered identities and non-decoded
 * messages through unchanged, and otherwise asks the accumulator whether to send. The accumulator
 * stores each message's payload slice and holds messages back until the time since the window's
 * first message reaches the period, or until 200 payloads are stored. It then rewrites the
 * triggering message's frame with the aggregate and lets that message through. Accumulator state
 * persists between OnTransform calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using NORRIRA.DataModel;
using NORRIRA.DataReduction.Filter;
using NORRIRA.IdentityRepository;

using Data = NORRIRA.Core.Data;
using DecodedMessage = NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage;
using MessageTimeCombo = NORRIRA.Decoder.Framework.MessageTimeCombo;

namespace NORRIRA.DataReduction.HiSilicon
{
    /// <summary>
    /// Aggregates HiSilicon messages.
    /// </summary>
    [CLSCompliant(false)]
    public class HiSiliconMessageAggregator : Filter<Message>
    {
        /// <summary>
        /// Keyed by message identity; only identities registered through Add are aggregated, and
        /// each key keeps its own window and payload list.
        /// </summary>
        private readonly Dictionary<MessageIdentity, HiSiliconMessageAggregatorAccumulator> accumulators;

        /// <summary>
        /// Initializes a new instance of the <see cref="HiSiliconMessageAggregator"/> class.
        /// </summary>
        public HiSiliconMessageAggregator()
        {
            accumulators = new Dictionary<MessageIdentity, HiSiliconMessageAggregatorAccumulator>();
        }

        /// <summary>
        ///  Adds an aggregator for the specified message identity.
        /// </summary>
        /// <param name="messageIdentity">Message identity.</param>
        /// <param name="period">Maximum accumulating period.</param>
        /// <param name="vendorHeaderFrameRange">Callback to get the vendor message frame information.</param>
        /// <param name="payloadFrameRange">Callback to get the payload message frame information.</param>
        public void Add(MessageIdentity messageIdentity, TimeSpan period, Func<DataFrame, Tuple<int, int>> vendorHeaderFrameRange, Func<DataFrame, Tuple<int, int>> payloadFrameRange)
        {
            // Dictionary.Add throws ArgumentException for an identity that is already registered,
            // so each identity can be added only once.
            this.accumulators.Add(messageIdentity, new HiSiliconMessageAggregatorAccumulator(period, vendorHeaderFrameRange, payloadFrameRange));
        }

        /// <summary>
        /// Returns a <see cref="System.String" /> that represents this instance.
        /// </summary>
        /// <returns>
        /// A <see cref="System.String" /> that represents this instance.
        /// </returns>
        public override string ToString()
        {
            StringBuilder builder = new StringBuilder();
            // Produces one line per accumulator in the form identity@P=milliseconds, so an entry
            // with a 200 ms period ends in "@P=200".
            foreach (KeyValuePair<MessageIdentity, HiSiliconMessageAggregatorAccumulator> accumulator in this.accumulators)
            {
                builder.AppendFormat("{0}@{1}", accumulator.Key, accumulator.Value);
                builder.AppendLine();
            }

            return builder.ToString();
        }

        /// <summary>
        /// Called when transforming a message.
        /// </summary>
        /// <param name="obj">Message to be transformed.</param>
        protected override void OnTransform(Message obj)
        {
            HiSiliconMessageAggregatorAccumulator accumulator;
            if (this.accumulators.TryGetValue(obj.Identity, out accumulator))
            {
                DecodedMessage msg = obj as DecodedMessage;
                // Non-decoded messages are sent as they are. A decoded one is sent only when the
                // accumulator returns true, meaning its payload could not be taken or it now
                // carries the aggregate, so messages whose payload was stored are held back.
                if (msg == null || accumulator.AggregateOrUnknownMessage(msg))
                {
                    this.Send(obj);
                }
            }
            else
            {
                this.Send(obj);
            }
        }
    }

    /// <summary>
    /// Per-identity state: the stored payload slices and the time of the first message in the
    /// current window.
    /// </summary>
    internal class HiSiliconMessageAggregatorAccumulator
    {
        /// <summary>
        /// Indexed aggregation NORRIRA header byte value.
        /// </summary>
        private const int AggregationIndicatingNorriraHeaderByte = 0x01;
        private readonly TimeSpan period;
        private readonly Func<DataFrame, Tuple<int, int>> vendorHeaderFrameRange;
        private readonly Func<DataFrame, Tuple<int, int>> payloadFrameRange;
        /// <summary>
        /// Payload slices in arrival order; they are written into the aggregate in this order and
        /// cleared once an aggregate is built.
        /// </summary>
        private readonly List<Data> payloads;

        /// <summary>
        /// Null while no window is open; the next message sets it, and every aggregation attempt
        /// resets it.
        /// </summary>
        private MessageTimeCombo firstPayloadTime;

        public override string ToString()
        {
            // TimeSpan.Milliseconds is only the millisecond component, so a 1.5 s period would
            // show as P=500.
            return "P=" + this.period.Milliseconds;
        }

        internal HiSiliconMessageAggregatorAccumulator(TimeSpan period, Func<DataFrame, Tuple<int, int>> vendorHeaderFrameRange, Func<DataFrame, Tuple<int, int>> payloadFrameRange)
        {
            this.period = period;
            this.vendorHeaderFrameRange = vendorHeaderFrameRange;
            this.payloadFrameRange = payloadFrameRange;
            this.payloads = new List<Data>();
        }

        internal bool AggregateOrUnknownMessage(DecodedMessage msg)
        {
            // The payload is stored before the window check, so the message that closes a window
            // is included in its own aggregate; reset starts true when no payload slice could be
            // taken.
            bool reset = !this.AddPayload(msg);
            // The message that opens a window is never aggregated itself, even if 200 payloads are
            // already stored.
            if (this.firstPayloadTime == null)
            {
                this.firstPayloadTime = msg.CombinedMessageTime;
            }
            else
            {
                TimeSpan delta = msg.CombinedMessageTime.Delta(this.firstPayloadTime);
                // With a 200 ms period, a first message at t=0 and further messages every 50 ms,
                // the one at t=200 ms triggers aggregation; the 200-payload cap triggers
                // regardless of time.
                if ((delta >= this.period && this.payloads.Count > 0) || this.payloads.Count >= 200)
                {
                    reset |= this.AggregateMessage(msg);
                    // The window closes whether or not the aggregate could be built.
                    this.firstPayloadTime = null;
                }
            }

            // True tells OnTransform to send this message.
            return reset;
        }

        private bool AddPayload(DecodedMessage msg)
        {
            bool res = false;
            DataFrame frame = msg.Frame as DataFrame;
            if (frame != null)
            {
                Tuple<int, int> range = this.payloadFrameRange(frame);
                Data data = frame.Data;
                // Item1 is the offset and Item2 the length; range (22, 27) needs at least 49
                // bytes, otherwise nothing is stored and false is returned.
                if (range.Item1 + range.Item2 <= data.Count)
                {
                    this.payloads.Add(data.GetData(range.Item1, range.Item2));
                    res = true;
                }
            }

            return res;
        }

        private bool AggregateMessage(DecodedMessage msg)
        {
            bool res = false;
            DataFrame frame = msg.Frame as DataFrame;
            if (frame != null)
            {
                Tuple<int, int> range = this.vendorHeaderFrameRange(frame);
                Data data = frame.Data;
                if (range.Item1 + range.Item2 <= data.Count)
                {
                    Data header = data.GetData(range.Item1, range.Item2);
                    Data vendor = new Data(this.CalculateAggregatedMessageSize(header));
                    // Layout: marker byte 0x01, vendor header, payload count as one byte, then
                    // each payload; a 21-byte header and five 27-byte payloads give 1 + 21 + 1 +
                    // 135 = 158 bytes.
                    vendor.AddData(new[] { (byte)AggregationIndicatingNorriraHeaderByte });
                    vendor.AddData(header);
                    // The cast keeps only the low 8 bits of the payload count.
                    vendor.AddData(new[] { (byte)this.payloads.Count });
                    this.payloads.ForEach(vendor.AddData);
                    this.payloads.Clear();
                    if (vendor.Count > 0)
                    {
                        // The triggering message's own frame data is replaced, so the aggregate
                        // leaves the filter as that message.
                        frame.Data.Detach();
                        frame.Data.SetData(vendor);
                        res = true;
                    }
                }
            }

            return res;
        }

        private int CalculateAggregatedMessageSize(Data vendorHeader)
        {
            // One plus the header length plus every payload length; a 21-byte header and five
            // 27-byte payloads give 1 + 21 + 135 = 157.
            int size = 1 + vendorHeader.Count;
            this.payloads.ForEach(payload => size += payload.Count);
            return size;
        }
    }
}
