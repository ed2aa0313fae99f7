/*
 * Maps product identities to delegates that build airplane-mode channel modules, and hands out a
 * module for a given product. A static constructor builds the single shared instance, and the
 * private constructor fills the lookup table once. Callers reach that instance through Instance
 * and call GetAddition with a product identity, an ADB wrapper and a fallback creator. A table
 * entry takes precedence over the fallback, and the chosen delegate is then invoked with the
 * wrapper. Both creator methods ignore the wrapper and return a new module on each call.
 */
#define CODE_ANALYSIS

using System;
using System.Collections.Generic;
using NORRIRA.Equipment.ADB;
using NORRIRA.Equipment.Qualcomm.Additions;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Qualcomm.ProductConfiguration
{
    using Qualcomm = NORRIRA.IdentityRepository.Qualcomm;

    /// <summary>
    /// This class encapsulates the creation for Airplane Mode tasks depended on the current product type.
    /// </summary>
    internal class AirplaneModeFactory
    {
        #region Delegate Definition

        /// <summary>
        /// Signature shared by the table entries and by the fallback passed to GetAddition; the
        /// optional wrapper lets a creator be invoked without one.
        /// </summary>
        internal delegate IChannelModule Creator(IAdbWrapper adbWrapper = null);

        #endregion

        #region Fields - Static

        private static readonly AirplaneModeFactory SingletonInstance;

        #endregion

        #region Fields - Non-Public

        /// <summary>
        /// Keyed by product identity; written only in the private constructor and only read
        /// afterwards.
        /// </summary>
        private readonly Dictionary<Identity, Creator> creatorDictionary;

        #endregion

        #region Properties

        internal static AirplaneModeFactory Instance
        {
            get { return AirplaneModeFactory.SingletonInstance; }
        }

        #endregion

        #region - Constructor

        private AirplaneModeFactory()
        {
            // Add throws on a duplicate key, so listing an identity twice would make the static
            // constructor fail and leave the type unusable on first access.
            this.creatorDictionary = new Dictionary<Identity, Creator>();

            // QUALCOMM devices
            this.creatorDictionary.Add(Qualcomm.iPhone6, AirplaneModeFactory.QxdmAirplaneMode);
            this.creatorDictionary.Add(Qualcomm.iPhone6S, AirplaneModeFactory.QxdmAirplaneMode);
            this.creatorDictionary.Add(Qualcomm.D801, AirplaneModeFactory.QxdmAirplaneMode);
            this.creatorDictionary.Add(Qualcomm.D801Odm, AirplaneModeFactory.QxdmAirplaneMode);
            this.creatorDictionary.Add(Qualcomm.D803, AirplaneModeFactory.QxdmAirplaneMode);
            this.creatorDictionary.Add(Qualcomm.D803Odm, AirplaneModeFactory.QxdmAirplaneMode);
            this.creatorDictionary.Add(Qualcomm.D727, AirplaneModeFactory.QxdmAirplaneMode);
            this.creatorDictionary.Add(Qualcomm.D727Odm, AirplaneModeFactory.QxdmAirplaneMode);
            this.creatorDictionary.Add(Qualcomm.SmG900F, AirplaneModeFactory.QxdmAirplaneMode);
            this.creatorDictionary.Add(Qualcomm.SmG900FOdm, AirplaneModeFactory.QxdmAirplaneMode);
            this.creatorDictionary.Add(Qualcomm.SmG900P, AirplaneModeFactory.QxdmAirplaneMode);
            this.creatorDictionary.Add(Qualcomm.SmG900POdm, AirplaneModeFactory.QxdmAirplaneMode);
            this.creatorDictionary.Add(Qualcomm.SmG900T, AirplaneModeFactory.QxdmAirplaneMode);
            this.creatorDictionary.Add(Qualcomm.SmG900TOdm, AirplaneModeFactory.QxdmAirplaneMode);
            this.creatorDictionary.Add(Qualcomm.SmG900A, AirplaneModeFactory.QxdmAirplaneMode);
            this.creatorDictionary.Add(Qualcomm.SmG900AOdm, AirplaneModeFactory.QxdmAirplaneMode);
            this.creatorDictionary.Add(Qualcomm.SghI257, AirplaneModeFactory.QxdmAirplaneMode);
            this.creatorDictionary.Add(Qualcomm.SghI257Commercial, AirplaneModeFactory.QxdmAirplaneMode);
            this.creatorDictionary.Add(Qualcomm.SmG386T, AirplaneModeFactory.QxdmAirplaneMode);
            this.creatorDictionary.Add(Qualcomm.SmG386TOdm, AirplaneModeFactory.QxdmAirplaneMode);
            this.creatorDictionary.Add(Qualcomm.SmN910G, AirplaneModeFactory.QxdmAirplaneMode);
            this.creatorDictionary.Add(Qualcomm.SmN910GOdm, AirplaneModeFactory.QxdmAirplaneMode);
            this.creatorDictionary.Add(Qualcomm.SmN910T, AirplaneModeFactory.QxdmAirplaneMode);
            this.creatorDictionary.Add(Qualcomm.SmN910TOdm, AirplaneModeFactory.QxdmAirplaneMode);
            this.creatorDictionary.Add(Qualcomm.VS980, AirplaneModeFactory.QxdmAirplaneMode);
            this.creatorDictionary.Add(Qualcomm.VS980Odm, AirplaneModeFactory.QxdmAirplaneMode);
        }

        static AirplaneModeFactory()
        {
            // Runs once, before the type is first used, so Instance never returns null unless this
            // construction throws.
            AirplaneModeFactory.SingletonInstance = new AirplaneModeFactory();
        }

        #endregion

        #region Methods - Non-Public

        /// <summary>
        /// Example: an unlisted identity with AtAirplaneMode as the fallback yields an
        /// AirplaneModeAtAddition, while a listed identity yields an AirplaneModeQxdmAddition
        /// whatever fallback is passed. An unlisted identity with a null fallback returns null
        /// instead of throwing.
        /// </summary>
        internal IChannelModule GetAddition(Identity productIdentity, IAdbWrapper adbWrapper, Creator creator)
        {
            Creator creatorByProduct;

            if (this.creatorDictionary.TryGetValue(productIdentity, out creatorByProduct))
            {
                creator = creatorByProduct;
            }

            return creator == null ? null : creator(adbWrapper);
        }

        /// <summary>
        /// This suppression survives compilation only because CODE_ANALYSIS is defined at the top,
        /// since SuppressMessageAttribute is conditional on that symbol. The returned module is not
        /// disposed here; the caller owns it.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Reliability", "CA2000:Dispose objects before losing scope", Justification = "Disposed in AirInterfaceChannel")]
        internal static IChannelModule AtAirplaneMode(IAdbWrapper adbWrapper = null)
        {
            return new AirplaneModeAtAddition();
        }

        /// <summary>
        /// Every identity registered in the table maps to this creator; the wrapper argument is
        /// accepted for the delegate signature but not used.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Reliability", "CA2000:Dispose objects before losing scope", Justification = "Disposed in AirInterfaceChannel")]
        internal static IChannelModule QxdmAirplaneMode(IAdbWrapper adbWrapper = null)
        {
            return new AirplaneModeQxdmAddition();
        }

        #endregion
    }
}
