namespace NORRIRA.Equipment.Data.IPSniffing
{
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.Data;
    using NORRIRA.Services;
    using microOLAP.PSSDK;

    /// <summary>
    /// IP流分析过滤器，将IP流分析按照现有方式封装成DataFrame，不作协议分析过滤。
    /// </summary>
    /// <seealso cref="NORRIRA.Equipment.Data.IPSniffing.IpSnifferFilter" />
    internal class PassAllPacketsFilter : IpSnifferFilter
    {
        // The constructor stood nowhere; written as BlockAllPacketsFilter's: no last-packet tracking.
        public PassAllPacketsFilter()
            : base(LastPacketType.None)
        {
        }

        /// <summary>
        /// Extracts the datagram from the original, protocol specific packet and puts the packet content in a DataFrame object.
        /// </summary>
        /// <param name="frameHeader">The frame header.</param>
        /// <param name="buffer">The buffer.</param>
        /// <param name="offset">The offset.</param>
        /// <param name="bufferSize">Size of the buffer.</param>
        /// <returns>
        /// DataFrame containing the IPProtocolDataFrame with the packet payload information.
        /// </returns>
        protected override DataFrame InnerFilter(IPSnifferFrameHeader frameHeader, byte[] buffer, int offset, int bufferSize)
        {
            return Helper.CreateFrame(frameHeader, buffer, offset, bufferSize);
        }

        /// <summary>
        /// Extracts the datagram from the original, protocol specific packet and puts the packet content in a DataFrame object.
        /// </summary>
        /// <param name="packetFrame">The packet frame.</param>
        /// <returns>
        /// DataFrame containing the IPProtocolDataFrame with the packet payload information.
        /// </returns>
        protected override DataFrame InnerFilter(PacketFrame packetFrame)
        {
            return Helper.CreateFrame(packetFrame);
        }

        /// <summary>
        /// Extracts the datagram from the original, protocol specific packet and puts the packet content in a DataFrame object.
        /// </summary>
        /// <param name="packet">The packet.</param>
        /// <param name="packetData">The packet data.</param>
        /// <param name="serviceType">Type of the service.</param>
        /// <param name="direction">The direction.</param>
        /// <param name="serviceSessionIdentity">The service session identity.</param>
        /// <param name="packetSize">Size of the packet.</param>
        /// <param name="filterMode">The filter mode.</param>
        /// <returns>
        /// DataFrame containing the IPProtocolDataFrame with the packet payload information.
        /// </returns>
        protected override DataFrame InnerFilter(HNPacket packet, nint packetData, uint packetSize, ServiceType serviceType,
            SnifferDirection direction, int serviceSessionIdentity, IPSniffingFilter filterMode)
        {
            return Helper.CreateFrame(packet, packetData, serviceType, direction, serviceSessionIdentity, packetSize, filterMode);
        }
    }
}
