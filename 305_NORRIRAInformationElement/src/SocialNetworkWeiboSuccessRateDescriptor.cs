/*
 * Singleton descriptor for the SocialNetworkWeiboSuccessRate element. Its attributes declare a
 * single event-information accessor and a float measurement on a double value.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [Description(InformationElementIdentity.SocialNetworkWeiboSuccessRate)]
    [SinglePropertyAccessor(PropertyAccessorType.EventInformation)]
    [MiscCategory(MiscCategory.Other)]
    [MeasurementCategory(MeasurementCategory.Float)]
    public sealed partial class SocialNetworkWeiboSuccessRateDescriptor : EventDescriptor<double>
    {
        #region Class Members

        /// <summary>
        /// Assigned once in the static constructor, which the runtime runs before the first read of
        /// Instance, so all callers share this object.
        /// </summary>
        private static readonly SocialNetworkWeiboSuccessRateDescriptor OnlyOneInstance;

        #endregion

        #region Properties

        public static SocialNetworkWeiboSuccessRateDescriptor Instance { get { return OnlyOneInstance; } }

        #endregion

        #region Constructors

        static SocialNetworkWeiboSuccessRateDescriptor()
        {
            OnlyOneInstance = new SocialNetworkWeiboSuccessRateDescriptor();
        }

        #endregion
    }
}
