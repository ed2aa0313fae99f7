/*
 * Passes on only the captured frames that a caller-supplied predicate accepts. Each of the three
 * InnerFilter overloads builds a frame from its own kind of capture input with Helper.CreateFrame,
 * asks the predicate, and returns that frame or null. Latest-frame tracking is switched off.
 */
namespace NORRIRA.Equipment.Data.IPSniffing
{
    using System;

    using microOLAP.PSSDK;

    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.Data;
    using NORRIRA.Services;

    internal class AllowOnlyPacketsFilter : IpSnifferFilter
    {
        private readonly Func<NORRIRA.DataModel.Frame, bool> allowedPredicate;

        public AllowOnlyPacketsFilter(Func<NORRIRA.DataModel.Frame, bool> predicate)
            : base(LastPacketType.None)
        {
            if (predicate == null)
            {
                throw new ArgumentNullException(@"predicate");
            }

            this.allowedPredicate = predicate;
        }

        protected override DataFrame InnerFilter(IPSnifferFrameHeader frameHeader, byte[] buffer, int offset, int bufferSize)
        {
            var frame = Helper.CreateFrame(frameHeader, buffer, offset, bufferSize);
            return this.allowedPredicate(frame) ? frame : null;
        }

        protected override DataFrame InnerFilter(PacketFrame packetFrame)
        {
            var frame = Helper.CreateFrame(packetFrame);
            return this.allowedPredicate(frame) ? frame : null;
        }

        protected override DataFrame InnerFilter(HNPacket packet, IntPtr packetData, uint packetSize, ServiceType serviceType, SnifferDirection direction, int serviceSessionIdentity, IPSniffingFilter filterMode)
        {
            var frame = Helper.CreateFrame(packet, packetData, serviceType, direction, serviceSessionIdentity, packetSize, filterMode);
            return this.allowedPredicate(frame) ? frame : null;
        }
    }
}
