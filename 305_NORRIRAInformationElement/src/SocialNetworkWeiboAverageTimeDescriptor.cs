/*
 * Singleton descriptor for the SocialNetworkWeiboAverageTime element. Its attributes declare a
 * single event-information accessor and a float measurement, and the class is typed on double.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [Description(InformationElementIdentity.SocialNetworkWeiboAverageTime)]
    [SinglePropertyAccessor(PropertyAccessorType.EventInformation)]
    [MiscCategory(MiscCategory.Other)]
    [MeasurementCategory(MeasurementCategory.Float)]
    public sealed partial class SocialNetworkWeiboAverageTimeDescriptor : EventDescriptor<double>
    {
        #region Class Members

        /// <summary>
        /// Assigned once in the static constructor, which the runtime runs before the first read of
        /// Instance, so all callers share this object.
        /// </summary>
        private static readonly SocialNetworkWeiboAverageTimeDescriptor OnlyOneInstance;

        #endregion

        #region Properties

        public static SocialNetworkWeiboAverageTimeDescriptor Instance { get { return OnlyOneInstance; } }

        #endregion

        #region Constructors

        static SocialNetworkWeiboAverageTimeDescriptor()
        {
            OnlyOneInstance = new SocialNetworkWeiboAverageTimeDescriptor();
        }

        #endregion
    }
}
