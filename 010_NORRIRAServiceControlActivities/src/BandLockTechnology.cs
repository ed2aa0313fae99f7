/*
 * Holds a technology's descriptor and band collection, taken from a Technology at construction;
 * only the band collection can be replaced from outside.
 */
using NORRIRA.Business;
using NORRIRA.ServiceControl.ComponentModel;

namespace NORRIRA.ServiceControl.Activities
{
    [System.Serializable]
    public class BandLockTechnology
    {
        public BandLockTechnology(Technology tech)
        {
            Descriptor = tech.Descriptor;
            BandDescriptors = tech.BandDescriptors;
        }

        public TechnologyDescriptor Descriptor { get; private set; }

        public BandDescriptorCollection BandDescriptors { get; set; }
    }
}
