// Written: the form the HSPA transport block size metric descriptors are made with (no long description),
// which their bases lacked.
namespace NORRIRA.InformationElement
{
    partial class HspaTransportBlockSizeMetricIntDescriptorBase
    {
        protected HspaTransportBlockSizeMetricIntDescriptorBase()
            : this(string.Empty)
        {
        }
    }

    partial class HspaTransportBlockSizeMetricDoubleDescriptorBase
    {
        protected HspaTransportBlockSizeMetricDoubleDescriptorBase()
            : this(string.Empty)
        {
        }
    }
}
