/*
 * Classifies a downlink transport channel identity as DCH, DSCH, HS-DSCH or none, using whichever
 * channel member is not null. Both overloads check in the same order, dch then dsch then hsdsch.
 */
namespace NORRIRA.Decoder.Messages.L3.RrcExtensions
{
    #region Extend member class IeDL_TransportChannelIdentity_r5

    internal static class ExtendsRrcIeDownlinkTransportChannelIdentity
    {
        /// <summary>
        /// The first member that is not null wins. If more than one were set, dch would mask the
        /// others. Returns None when all three are null.
        /// </summary>
        internal static NorriraDownlinkTransportChannelType GetDownlinkTransportChannelTypes(this IeDL_TransportChannelIdentity_r5 item)
        {
            if (item.dl_TransportChannelType.Optionaldch != null)
                return NorriraDownlinkTransportChannelType.Dch;
            if (item.dl_TransportChannelType.Optionaldsch != null)
                return NorriraDownlinkTransportChannelType.Dsch;
            if (item.dl_TransportChannelType.Optionalhsdsch != null)
                return NorriraDownlinkTransportChannelType.HsDsch;
            return NorriraDownlinkTransportChannelType.None;
        }
        /// <summary>
        /// The r7 overload has the same logic as the r5 one, so a change to the order must be made
        /// in both.
        /// </summary>
        internal static NorriraDownlinkTransportChannelType GetDownlinkTransportChannelTypes(this IeDL_TransportChannelIdentity_r7 item)
        {
            if (item.dl_TransportChannelType.Optionaldch != null)
                return NorriraDownlinkTransportChannelType.Dch;
            if (item.dl_TransportChannelType.Optionaldsch != null)
                return NorriraDownlinkTransportChannelType.Dsch;
            if (item.dl_TransportChannelType.Optionalhsdsch != null)
                return NorriraDownlinkTransportChannelType.HsDsch;
            return NorriraDownlinkTransportChannelType.None;
        }
    }

    #endregion Extend member class IeDL_TransportChannelIdentity_r5
}
