/*
 * Removes sniffer messages whose IP sniffer header reports HTTP encapsulation and forwards every
 * other message unchanged. For each sniffer message, the frame is decoded into a new header
 * object, and the optional service type is checked.
 */
using NORRIRA.Core.Trace;
using NORRIRA.DataReduction.Filter;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Decoder.Framework;
using NORRIRA.IdentityRepository;

namespace NORRIRA.DataReduction.Data
{
    public class HttpStreamingMessageTruncationFilter : Filter<Message>
    {
        public HttpStreamingMessageTruncationFilter()
        {
            Tracer.Write(TraceCategory.Datareduction, TraceEventType.Verbose, "HttpStreamingMessageTruncationFilter initialized.");
        }
        public override string ToString()
        {
            return "HttpStreamingMessageTruncationFilter";
        }
        protected override void OnTransform(Message obj)
        {
            // Stays true, meaning send, unless a sniffer message is identified as HTTP streaming.
            bool flag = true;
            if (obj.IsMessage(MessageIdentity.Sniffer))
            {
                IeIPSnifferHeader ipSnifferHeader = GetIpSnifferHeader(obj.Frame);
                if (IsHttpStreamingMessage(ipSnifferHeader))
                    flag = false;
            }
            if (!flag)
                return;
            Send(obj);
        }

        private static IeIPSnifferHeader GetIpSnifferHeader(Frame frame)
        {
            // The cursor spans the frame's full length, and a fresh DecoderContext is used for
            // each decode, so no decoding state carries over between messages.
            Cursor<byte> cursor = new Cursor<byte>(((DataFrame)frame).Length, false);
            DecoderContext decoderContext = new DecoderContext();
            IeIPSnifferHeader ipSnifferHeader = new IeIPSnifferHeader();
            ipSnifferHeader.Decode((DataFrame)frame, cursor, decoderContext);
            return ipSnifferHeader;
        }

        private static bool IsHttpStreamingMessage(IeIPSnifferHeader header)
        {
            // A header without a service type counts as not streaming, so the message is sent.
            ServiceType? optionalServiceType = header.OptionalServiceType;
            if (optionalServiceType.HasValue)
            {
                optionalServiceType = header.OptionalServiceType;
                return optionalServiceType.Value == ServiceType.HTTP_Encapsulation;
            }
            return false;
        }
    }
}
