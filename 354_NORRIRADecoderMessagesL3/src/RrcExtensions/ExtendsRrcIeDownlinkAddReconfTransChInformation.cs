using NORRIRA.Business;

namespace NORRIRA.Decoder.Messages.L3.RrcExtensions
{
    /// <summary>
    /// This class is used to add extension methods for the SIG generated class called IeDL_AddReconfTransChInformation which contains the Downlink Added or Reconfigured TrCh Information.
    /// </summary>
    internal static class ExtendsRrcIeDownlinkAddReconfTransChInformation
    {
        /// <summary>
        /// Gets the downlink transport channel types.
        /// </summary>
        /// <param name="item">The IeDL_AddReconfTransChInformation_r5 item.</param>
        /// <returns>The NorriraDownlinkTransportChannelType.</returns>
        internal static NorriraDownlinkTransportChannelType GetDownlinkTransportChannelTypes(this IeDL_AddReconfTransChInformation_r5 item)
        {
            // Checks run DCH, then DSCH, then HS-DSCH, and the first choice present wins. None is
            // returned when none of these three is set, so callers must handle it as a normal
            // result.
            if (item.dl_TransportChannelType.Optionaldch != null)
            {
                return NorriraDownlinkTransportChannelType.Dch;
            }

            if (item.dl_TransportChannelType.Optionaldsch != null)
            {
                return NorriraDownlinkTransportChannelType.Dsch;
            }

            if (item.dl_TransportChannelType.Optionalhsdsch != null)
            {
                return NorriraDownlinkTransportChannelType.HsDsch;
            }

            return NorriraDownlinkTransportChannelType.None;
        }

        /// <summary>
        /// Gets the downlink transport channel types.
        /// </summary>
        /// <param name="item">The IeDL_AddReconfTransChInformation_r7 item.</param>
        /// <returns>The NorriraDownlinkTransportChannelType.</returns>
        internal static NorriraDownlinkTransportChannelType GetDownlinkTransportChannelTypes(this IeDL_AddReconfTransChInformation_r7 item)
        {
            // The order and fallback are the same as in the r5 overload.
            if (item.dl_TransportChannelType.Optionaldch != null)
            {
                return NorriraDownlinkTransportChannelType.Dch;
            }

            if (item.dl_TransportChannelType.Optionaldsch != null)
            {
                return NorriraDownlinkTransportChannelType.Dsch;
            }

            if (item.dl_TransportChannelType.Optionalhsdsch != null)
            {
                return NorriraDownlinkTransportChannelType.HsDsch;
            }

            return NorriraDownlinkTransportChannelType.None;
        }

        /// <summary>
        /// Gets the downlink transport channel types.
        /// </summary>
        /// <param name="item">The IeDL_AddReconfTransChInformation_r9 item.</param>
        /// <returns>The NorriraDownlinkTransportChannelType.</returns>
        internal static NorriraDownlinkTransportChannelType GetDownlinkTransportChannelTypes(this IeDL_AddReconfTransChInformation_r9 item)
        {
            // The order and fallback are the same as in the r5 overload.
            if (item.dl_TransportChannelType.Optionaldch != null)
            {
                return NorriraDownlinkTransportChannelType.Dch;
            }

            if (item.dl_TransportChannelType.Optionaldsch != null)
            {
                return NorriraDownlinkTransportChannelType.Dsch;
            }

            if (item.dl_TransportChannelType.Optionalhsdsch != null)
            {
                return NorriraDownlinkTransportChannelType.HsDsch;
            }

            return NorriraDownlinkTransportChannelType.None;
        }

        /// <summary>
        /// Gets the downlink transport channel types.
        /// </summary>
        /// <param name="item">The IeDL_AddReconfTransChInformation_r11 item.</param>
        /// <returns>The NorriraDownlinkTransportChannelType.</returns>
        internal static NorriraDownlinkTransportChannelType GetDownlinkTransportChannelTypes(this IeDL_AddReconfTransChInformation_r11 item)
        {
            // The order and fallback are the same as in the r5 overload.
            if (item.dl_TransportChannelType.Optionaldch != null)
            {
                return NorriraDownlinkTransportChannelType.Dch;
            }

            if (item.dl_TransportChannelType.Optionaldsch != null)
            {
                return NorriraDownlinkTransportChannelType.Dsch;
            }

            if (item.dl_TransportChannelType.Optionalhsdsch != null)
            {
                return NorriraDownlinkTransportChannelType.HsDsch;
            }

            return NorriraDownlinkTransportChannelType.None;
        }
    }
}
