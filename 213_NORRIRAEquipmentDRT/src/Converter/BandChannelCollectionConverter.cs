namespace NORRIRA.Equipment.DRT.Converter
{
    using System;
    using NORRIRA.Business;
    using API.Adapter;

    /// <summary>
    /// Contains extension methods for NORRIRA.Business.BandChannelCollection.
    /// </summary>
    internal static class BandChannelCollectionConverter
    {
        /// <summary>
        /// Returns a short array containing the channel numbers in the Channel collection.
        /// </summary>
        /// <param name="collection">The collection to convert to short array.</param>
        /// <returns>A short array containing the channel numbers in the Channel collection.</returns>
        internal static short[] ToShortArray(this BandChannelCollection collection)
        {
            short[] shorts = new short[collection.Count];
            int index = 0;

            foreach (BandChannel channel in collection)
            {
                if (channel.Descriptor != null)
                {
                    shorts[index++] = (short)channel.Descriptor.ChannelNumber;
                }
            }

            return shorts;
        }

        /// <summary>
        /// Returns a Channel array containing the values of this collection.
        /// </summary>
        /// <param name="collection">The collection to convert to Channel array.</param>
        /// <returns>A Channel array containing the values of this collection.</returns>
        internal static Channel[] ToFrequencyArray(this BandChannelCollection collection)
        {
            Channel[] channels = new Channel[collection.Count];
            int index = 0;

            foreach (BandChannel channel in collection)
            {
                Channel channelItem = new Channel();
                channelItem.CenterFrequency = (float)channel.CenterFrequency.Megahertz.Value;
                channelItem.ChannelNumber = (ushort)channel.Descriptor.ChannelNumber;

                channels[index++] = channelItem;
            }

            return channels;
        }
    }
}
