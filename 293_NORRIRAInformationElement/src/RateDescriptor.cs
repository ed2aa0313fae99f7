/*
 * Abstract base that tags rate descriptors as computed multimedia-service measures and passes the
 * long description on to RateDescriptorBase.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
    [MeasurementCategory(MeasurementCategory.Computed)]
    [MiscCategory(MiscCategory.MultimediaService)]
    public abstract class RateDescriptor : RateDescriptorBase
    {
        protected RateDescriptor(string longDescription)
            : base(longDescription)
        {
        }
    }
}
