using System;
using System.Collections.Generic;
using NORRIRA.Configuration;
using NORRIRA.IdentityRepository;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Core.Trace;


namespace NORRIRA.Equipment.Qualcomm.ProductConfiguration
{
    /// <summary>
    /// A class to provide a additions for a specified identity.
    /// </summary>
    public class HealthAdditionFactory
    {
        /// <summary>
        /// The singleton instance.
        /// </summary>
        private static readonly HealthAdditionFactory SingletonInstance;
        /// <summary>
        /// A dictionary to hold the creators.
        /// </summary>
        private readonly Dictionary<Identity, Creator> creatorDictionary;

        /// <summary>
        /// Instance of Health Addition factory
        /// </summary>
        public static HealthAdditionFactory Instance
        {
            get { return SingletonInstance; }
        }

        /// <summary>
        /// Delegate used to create objects.
        /// </summary>
        /// <returns>A new object.</returns>
        internal delegate IChannelModule Creator();

        /// <summary>
        /// Initializes a new instance of the <see cref="HealthAdditionFactory"/> class.
        /// </summary>
        protected HealthAdditionFactory()
        {
            this.creatorDictionary = new Dictionary<Identity, Creator>();
            this.creatorDictionary.Add(NORRIRA.IdentityRepository.Qualcomm.MC8700, HealthSierra);
            this.creatorDictionary.Add(NORRIRA.IdentityRepository.Qualcomm.MC8801, HealthSierra);
        }

        /// <summary>
        /// Initializes the singleton instance.
        /// </summary>
        static HealthAdditionFactory()
        {
            SingletonInstance = new HealthAdditionFactory();
        }

        /// <summary>
        /// Gets an object for the specified identity. If the object cannot be
        /// create using the identity, the parameter "Creator" is invoked to create
        /// the object
        /// </summary>
        /// <param name="productIdentity">An identity.</param>
        /// <param name="creator">A creator object if the addition could not be created.</param>
        /// <returns>An addition or null.</returns>
        internal IChannelModule GetAddition(Identity productIdentity, Creator creator = null)
        {
            Creator creatorObject;
            if (this.creatorDictionary.TryGetValue(productIdentity, out creatorObject))
            {
                creator = creatorObject;
            }
            if (null == creator)
            {
                return null;
            }
            return creator();
        }

        /// <summary>
        /// Creates a report addtion for the device.
        /// </summary>
        /// <returns>
        /// a report class for the qualcomm device.
        /// </returns>
        [SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope", Justification="Disposed in AirInterfaceChannel")]
        internal IChannelModule HealthSierra()
        {
            return new NORRIRA.Equipment.Qualcomm.Additions.HealthAddition();
        }
    }
}
