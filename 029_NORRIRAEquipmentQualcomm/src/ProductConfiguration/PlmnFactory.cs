namespace NORRIRA.Equipment.Qualcomm.ProductConfiguration
{
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using IdentityRepository;
    using NORRIRA.Equipment.Qualcomm.Additions;
    using PlmnControlArcAddition = NORRIRA.Equipment.Qualcomm.Additions.PlmnControlArcAddition;

    /// <summary>
    /// The Factory for Additions
    /// </summary>
    public class PlmnFactory
    {
        /// <summary>
        /// The single instance 
        /// </summary>
        private static readonly PlmnFactory SingletonInstance = new PlmnFactory();

        /// <summary>
        /// The create addition
        /// </summary>
        /// <returns>
        /// The <see cref="IChannelModule"/>.
        /// </returns>
        internal delegate IChannelModule Creator();

        /// <summary>
        /// Gets the instance.
        /// </summary>
        /// <value>
        /// The instance.
        /// </value>
        public static PlmnFactory Instance
        {
            get
            {
                return SingletonInstance;
            }
        }

        /// <summary>
        /// The creator dictionary
        /// </summary>
        private Dictionary<Identity, Creator> creatorDictionary;

         /// <summary>
        /// Initializes a new instance of the <see cref="PlmnFactory" /> class.
        /// </summary>
        protected PlmnFactory()
        {
            creatorDictionary = new Dictionary<Identity, Creator>();

            creatorDictionary.Add(Qualcomm.arcS, PlmnControlArc);
        }

        /// <summary>
        /// Gets the addition.
        /// </summary>
        /// <param name="productIdentity">The product identity.</param>
        /// <param name="creator">The create addition.</param>
        /// <returns>
        /// The <see cref="IChannelModule"/>.
        /// </returns>
        internal IChannelModule GetAddition(Identity productIdentity, Creator creator = null)
        {
            Creator delegateAddition;
            if (creatorDictionary.TryGetValue(productIdentity, out delegateAddition))
            {
                creator = delegateAddition;
            }

            if (creator == null)
            {
                return null;
            }

            return creator();
        }

        /// <summary>
        /// Plmn control arc
        /// </summary>
        /// <returns>
        /// The <see cref="IChannelModule" />.
        /// </returns>
        [SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope", Justification = "Disposed in AirInterfaceChannel")]
        internal IChannelModule PlmnControlArc()
        {
            return new PlmnControlArcAddition();
        }
    }
}
