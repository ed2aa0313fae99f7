using System.Collections.Generic;
using System.Linq;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;
using NORRIRA.InformationElement;
using Composer = NORRIRA.Refinement.Composer;

// ReSharper disable once CheckNamespace
namespace NORRIRA.InformationElement
{ 
    /// <summary>
    /// Composer for WcdmaTransportChannelUplinkId information element.
    /// </summary>
    [Composer.ComposesInformationElement(IdentityRepository.InformationElementIdentity.WcdmaTransportChannelUplinkIdentity)]
    public abstract class WcdmaTransportChannelUplinkIdentityComposer : Refinement.Composer.Composer
    {
        private WcdmaTransportChannelUplinkIdentity _latestWcdmaTransportChannelUplinkIdentity;

        /// <summary>
        /// Sort out and create if changed.
        /// </summary>
        /// <param name="utcTime">The time at which this instance is to be created in UTC.</param>
        /// <param name="value">Transport channel identity in uplink.</param>
        /// <remarks>
        /// Sort algorithm: Sort the new channelsIdentity list after the old ids sequence. 
        /// Positions of old ids that are not in the new list are filled with the remaining new ids. 
        /// </remarks>
        protected void SortAndCreateIfChanged(DataModel.UtcTime utcTime, byte[] value)
        {
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestWcdmaTransportChannelUplinkIdentity))
            {
                List<byte?> currentIdentityValue = Enumerable.Repeat<byte?>(null, value.Count()).ToList();
                List<byte> unusedNewIdentityValue = new List<byte>();

                // Pick out the values that can be used
                foreach (byte channelIdentityValue in value)
                {
                    int index = LatestWcdmaTransportChannelUplinkIdentity.Value.IndexOf(channelIdentityValue);
                    if (index < 0)
                    {
                        unusedNewIdentityValue.Add(channelIdentityValue);
                    }
                    else if (index < value.Count())
                    {
                        currentIdentityValue[index] = channelIdentityValue;
                    }
                    else
                    {
                        unusedNewIdentityValue.Add(channelIdentityValue);
                    }
                }

                // Fill out the holes with the unused values in the old order
                for (int i = 0; i < currentIdentityValue.Count; i++)
                {
                    // Skip valid values
                    if (currentIdentityValue[i].HasValue)
                    {
                        continue;
                    }

                    // Can we insert an unused value?
                    if (unusedNewIdentityValue.Count > 0)
                    {
                        currentIdentityValue[i] = unusedNewIdentityValue[0];
                        unusedNewIdentityValue.RemoveAt(0);
                    }
                    else
                    {
                        break;
                    }
                }

                // Remove invalid holes
                List<byte> newIdentityValue = new List<byte>(currentIdentityValue.Count);
                foreach (byte? z in currentIdentityValue)
                {
                    if (z.HasValue)
                    {
                        newIdentityValue.Add(z.Value);
                    }
                }

                CreateIfChanged(utcTime, newIdentityValue);
            }
            else
            {
                CreateIfChanged(utcTime, value);
            }
        }

        /// <summary>
        /// Create out of context if the last information element is in context.
        /// </summary>
        /// <param name="utcTime">The time at which this instance is to be created in UTC.</param>
        protected void CreateOutOfContext(DataModel.UtcTime utcTime)
        {
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestWcdmaTransportChannelUplinkIdentity))
            {
                LatestWcdmaTransportChannelUplinkIdentity = new WcdmaTransportChannelUplinkIdentity(utcTime, ProviderInstanceIdentity);
                Send(LatestWcdmaTransportChannelUplinkIdentity);
            }
        }

        /// <summary>
        /// Gets or sets the latest Wcdma transport channel uplink information element.
        /// </summary>
        protected WcdmaTransportChannelUplinkIdentity LatestWcdmaTransportChannelUplinkIdentity
        {
            get { return _latestWcdmaTransportChannelUplinkIdentity; } 
            private set { _latestWcdmaTransportChannelUplinkIdentity = value; }
        }

        private void CreateIfChanged(DataModel.UtcTime utcTime, ICollection<byte> value)
        {
            if (value.Any())
            {
                if (!Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestWcdmaTransportChannelUplinkIdentity)
                    || !LatestWcdmaTransportChannelUplinkIdentity.Value.SequenceEqual(value))
                {
                    LatestWcdmaTransportChannelUplinkIdentity = new WcdmaTransportChannelUplinkIdentity(utcTime, ProviderInstanceIdentity, value);
                    Send(LatestWcdmaTransportChannelUplinkIdentity);
                }
            }
            else
            {
                CreateOutOfContext(utcTime);
            }
        }
    }
}
