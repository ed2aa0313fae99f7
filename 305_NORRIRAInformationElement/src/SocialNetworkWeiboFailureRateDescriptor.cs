/*
 * Singleton descriptor for the SocialNetworkWeiboFailureRate element. Its attributes declare a
 * single event-information accessor and a float measurement on a double value.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [Description(InformationElementIdentity.SocialNetworkWeiboFailureRate)]
    [SinglePropertyAccessor(PropertyAccessorType.EventInformation)]
    [MiscCategory(MiscCategory.Other)]
    [MeasurementCategory(MeasurementCategory.Float)]
    public sealed partial class SocialNetworkWeiboFailureRateDescriptor : EventDescriptor<double>
    {
        #region Class Members

        /// <summary>
        /// Assigned once in the static constructor, which the runtime runs before the first read of
        /// Instance, so all callers share this object.
        /// </summary>
        private static readonly SocialNetworkWeiboFailureRateDescriptor OnlyOneInstance;

        #endregion

        #region Properties

        public static SocialNetworkWeiboFailureRateDescriptor Instance { get { return OnlyOneInstance; } }

        #endregion

        #region Constructors

        static SocialNetworkWeiboFailureRateDescriptor()
        {
            OnlyOneInstance = new SocialNetworkWeiboFailureRateDescriptor();
        }

        #endregion
    }
}
