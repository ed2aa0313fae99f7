/*
 * Maps product identities to a creator that builds a SIM unlock channel module, and hands out
 * modules by identity through one shared instance. The table is filled once, in the constructor
 * that the static field runs, and is only read afterwards. Every listed identity points to the
 * same SimUnlock method, so each lookup hit yields a new SimUnlockAddition. A caller passes an
 * identity to GetAddition and may pass its own creator as a fallback for identities not in the
 * table.
 */
namespace NORRIRA.Equipment.Qualcomm.ProductConfiguration
{
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.Equipment.Qualcomm.Additions;
    using NORRIRA.IdentityRepository;

    public class SimUnlockAdditionFactory
    {
        /// <summary>
        /// Built when the type is first used, and the constructor fills the table at that point, so
        /// Instance always returns a factory that is ready for lookups.
        /// </summary>
        private static readonly SimUnlockAdditionFactory SingletonInstance = new SimUnlockAdditionFactory();

        private readonly Dictionary<Identity, Creator> simunlockDictionary;

        public static SimUnlockAdditionFactory Instance
        {
            get
            {
                return SingletonInstance;
            }
        }

        protected SimUnlockAdditionFactory()
        {
            // Dictionary.Add throws on a repeated key, so each identity may appear only once
            // below, or building the singleton fails.
            this.simunlockDictionary = new Dictionary<Identity, Creator>();
            this.simunlockDictionary.Add(Qualcomm.SWUSB306, this.SimUnlock);
            this.simunlockDictionary.Add(Qualcomm.SWUSB307, this.SimUnlock);
            this.simunlockDictionary.Add(Qualcomm.SWUSB308, this.SimUnlock);
            this.simunlockDictionary.Add(Qualcomm.SWUSB309, this.SimUnlock);
            this.simunlockDictionary.Add(Qualcomm.SWUSB310, this.SimUnlock);
            this.simunlockDictionary.Add(Qualcomm.SWUSB312, this.SimUnlock);
            this.simunlockDictionary.Add(Qualcomm.SW885, this.SimUnlock);
            this.simunlockDictionary.Add(Qualcomm.SW888, this.SimUnlock);
            this.simunlockDictionary.Add(Qualcomm.AC503, this.SimUnlock);
            this.simunlockDictionary.Add(Qualcomm.MC8700, this.SimUnlock);
            this.simunlockDictionary.Add(Qualcomm.AC320U, this.SimUnlock);
            this.simunlockDictionary.Add(Qualcomm.MC7710, this.SimUnlock);
            this.simunlockDictionary.Add(Qualcomm.MC8801, this.SimUnlock);
            this.simunlockDictionary.Add(Qualcomm.Gobi2000, this.SimUnlock);
            this.simunlockDictionary.Add(Qualcomm.AC313U, this.SimUnlock);
            this.simunlockDictionary.Add(Qualcomm.MC7700, this.SimUnlock);
            this.simunlockDictionary.Add(Qualcomm.AC319U, this.SimUnlock);
            this.simunlockDictionary.Add(Qualcomm.AC250U, this.SimUnlock);
        }

        internal delegate IChannelModule Creator();

        /// <summary>
        /// A table entry wins over the passed creator. For a listed identity the fallback is
        /// ignored, for an unlisted one the fallback is used, and if neither exists the result is
        /// null rather than an exception.
        /// </summary>
        internal IChannelModule GetAddition(Identity productIdentity, Creator creator = null)
        {
            Creator simUnlockCreator;
            if (this.simunlockDictionary.TryGetValue(productIdentity, out simUnlockCreator))
            {
                creator = simUnlockCreator;
            }

            if (creator == null)
            {
                return null;
            }

            return creator();
        }

        [SuppressMessage(
            "Microsoft.Reliability", 
            "CA2000:Dispose objects before losing scope", 
            Justification = "Disposed in AirInterfaceChannel")]
        internal IChannelModule SimUnlock()
        {
            // Each call builds a fresh instance, so no two callers share one module.
            return new SimUnlockAddition();
        }
    }
}
