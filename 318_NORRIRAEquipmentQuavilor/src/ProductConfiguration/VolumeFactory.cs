/*
 * Builds volume-control additions per device model. A single instance, created in the static
 * constructor, maps model identities to creator delegates; only ShvE210s is registered.
 * GetAddition prefers the registered creator for the channel's model over the one the caller
 * passes in, and falls back to the caller's creator for other models.
 */
using NORRIRA.Equipment.ADB;

namespace NORRIRA.Equipment.Quavilor.ProductConfiguration
{
    using System.Collections.Generic;
    using NORRIRA.IdentityRepository;
    using Core.Synchronization;
    using Additions;
    using NORRIRA.Domain.ServiceModel;

    public class VolumeFactory
    {
        private static readonly VolumeFactory VolumeFactoryInstance;
        private readonly Dictionary<Identity, Creator> creatorDictionary;

        static VolumeFactory()
        {
            VolumeFactoryInstance = new VolumeFactory();
        }

        private VolumeFactory()
        {
            creatorDictionary = new Dictionary<Identity, Creator>();
            creatorDictionary.Add(Quavilor.ShvE210s, ShvE210SVolume);
        }

        public static VolumeFactory Instance
        {
            get
            {
                return VolumeFactoryInstance;
            }
        }

        /// <summary>
        /// The create method.
        /// </summary>
        /// <param name="channel">The channel.</param>
        /// <param name="synchronizer">The synchronizer.</param>
        /// <param name="adbWrapper">The adb wrapper.</param>
        /// <param name="androidSerialNumber">The android serial number.</param>
        /// <returns>An IAddition to control the volume with.</returns>
        internal delegate IAddition Creator(DiagnosticChannel channel,
                                                  Synchronizer synchronizer, IAdbWrapper adbWrapper, string androidSerialNumber);

        internal IAddition GetAddition(DiagnosticChannel channel, Synchronizer synchronizer, Creator creator,
            IAdbWrapper adbWrapper, string androidSerialNumber)
        {
            Creator outVal;
            // A registered creator replaces the caller's argument. For example, a ShvE210s channel
            // always gets ShvE210SVolume, whatever creator was passed.
            if (creatorDictionary.TryGetValue(channel.ProviderModelIdentity, out outVal))
            {
                creator = outVal;
            }

            // If the model is unregistered and the caller passed a null creator, the method
            // returns null instead of calling anything.
            if (creator != null)
            {
                return creator(channel, synchronizer, adbWrapper, androidSerialNumber);
            }

            return null;
        }

        private IAddition ShvE210SVolume(DiagnosticChannel channel, Synchronizer synchronizer, IAdbWrapper adbWrapper, string androidSerialNumber)
        {
            // The maximum volume of 6 is fixed for this model. The serial number is assigned by
            // the initializer after the constructor has run.
            var addition = new VolumeAdbAddition(channel, synchronizer, adbWrapper)
                           {
                               MaxVolume = 6,
                               AndroidSerialNumber = androidSerialNumber
                           };
            return addition;
        }
    }
}
