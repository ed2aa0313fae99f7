/*
 * Singleton descriptor for the SocialNetworkLogOnRate element. Its attributes declare a
 * double-typed event with a float measurement and a single event-information accessor.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [Description(InformationElementIdentity.SocialNetworkLogOnRate)]
    [MiscCategory(MiscCategory.Other)]
    [SinglePropertyAccessor(PropertyAccessorType.EventInformation)]
    [MeasurementCategory(MeasurementCategory.Float)]
    public sealed partial class SocialNetworkLogOnRateDescriptor : EventDescriptor<double>
    {
        #region Class Members

        /// <summary>
        /// Created once by the static constructor. The runtime runs that constructor before
        /// Instance is first read, so every caller of Instance gets this same object.
        /// </summary>
        private static readonly SocialNetworkLogOnRateDescriptor OnlyOneInstance;

        #endregion

        #region Properties

        public static SocialNetworkLogOnRateDescriptor Instance { get { return OnlyOneInstance; } }

        #endregion

        #region Constructors

        static SocialNetworkLogOnRateDescriptor()
        {
            OnlyOneInstance = new SocialNetworkLogOnRateDescriptor();
        }

        #endregion
    }
}
