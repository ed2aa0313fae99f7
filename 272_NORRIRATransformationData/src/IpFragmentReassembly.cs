/*
 * Reassembles fragmented IPv4 and IPv6 packets from IpSniffer producers and emits each completed
 * packet as a new, identified message. A fragment message is decoded and handed to the IPv4 or
 * IPv6 reassembler, depending on which header is present, and each non-null frame passed to the
 * callback is identified and collected. The original item is always forwarded, even when
 * processing throws. Collected frames are marked as generated and sent only after processing
 * succeeds, following the original.
 */
namespace NORRIRA.Transformation.Data
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.Core.Trace;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.Data;
    using NORRIRA.Domain.Decoder;
    using NORRIRA.Globalization.Text;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Reassemble all fragmented IP packages
    /// </summary>
    internal class IpFragmentReassembly : IpSnifferIdentityFilterBase
    {
        /// <summary>
        /// Created once per filter and reused for every fragment, so any state they hold lasts
        /// across OnTransform calls.
        /// </summary>
        private readonly Ipv6FragmentReassembler ipv6FragmentReassembler;
        private readonly Ipv4FragmentReassembler ipv4FragmentReassembler;

        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Instantiated by TransformationProvider")]
        public IpFragmentReassembly(IMessageIdentificationManager messageIdentificationManager)
            : base(messageIdentificationManager)
        {
            this.ipv6FragmentReassembler = new Ipv6FragmentReassembler();
            this.ipv4FragmentReassembler = new Ipv4FragmentReassembler();
        }

        protected override void OnTransform(IIdentifiable obj)
        {
            base.OnTransform(obj);

            var item = obj;
            var additionalItems = new List<IIdentifiable>();

            try
            {
                switch ((int)item.ProducerIdentity)
                {
                    case (int)Constants.ProducerIdIpSnifferFormat:
                    case (int)Constants.ProducerIdIpSnifferV6Format:
                        {
                            if (item.IsMessage(IpSnifferMessages.IpFragment))
                            {
                                var msg = item as IPFragmentMessage;
                                if (msg != null && msg.TryDecodeMessage())
                                {
                                    // IPv4 is checked first; a header with neither version set is
                                    // skipped, and only the original is forwarded.
                                    if (msg.IPHeader.OptionalIPv4Header != null)
                                    {
                                        this.ipv4FragmentReassembler.Process(
                                            msg,
                                            frame =>
                                                {
                                                    // Null frames are ignored; each other frame is
                                                    // identified before being collected.
                                                    if (frame != null)
                                                    {
                                                        additionalItems.Add(this.IdentifyFrame(frame));
                                                    }
                                                });
                                    }
                                    else if (msg.IPHeader.OptionalIPv6Header != null)
                                    {
                                        this.ipv6FragmentReassembler.Process(
                                            msg,
                                            frame =>
                                                {
                                                    if (frame != null)
                                                    {
                                                        additionalItems.Add(this.IdentifyFrame(frame));
                                                    }
                                                });
                                    }
                                }
                            }

                            break;
                        }
                }
            }
            catch (Exception ex)
            {
                // Errors are traced with the full exception text and rethrown. The finally block
                // still forwards the original, but no collected frames are sent.
                Tracer.Write(TraceCategory.DecoderFramework, TraceEventType.Error, MessageTexts.IpFragmentReassemblyFilterErrorMessage, ex.ToString());
                throw;
            }
            finally
            {
                this.SendOriginal(item);
            }

            // Collected frames are marked as generated from the IP message and then sent, in the
            // order the callback received them.
            additionalItems.ForEach(IpSnifferIdentityFilterBase.SetGeneratedFromIpMessage);
            additionalItems.ForEach(this.SendResult);
        }
    }
}
