/*
 * Describes the mode indicator information element as a position measurement and exposes it
 * through one shared instance, created when the type is first used.
 */
using NORRIRA.Refinement.InformationElement;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.NMEA.Position
{
    [NORRIRA.DataModel.MeasurementCategory(MeasurementCategory.Position)]
    [Description(InformationElementIdentities.ModeIndicatorInformationElementType)]
    internal sealed class ModeIndicatorDescriptor : InternalInformationElementDescriptor
    {
        /// <summary>
        /// Every caller of Instance gets this same object; the class creates no other instance
        /// itself.
        /// </summary>
        private static readonly ModeIndicatorDescriptor OneAndOnlyInstance = 
            new ModeIndicatorDescriptor();
        public static ModeIndicatorDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }
    }
}
