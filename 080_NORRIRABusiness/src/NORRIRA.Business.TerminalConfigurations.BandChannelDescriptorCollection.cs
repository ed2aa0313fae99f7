using System;

namespace NORRIRA.Business
{
    /// <summary>Represent a collection of <see cref="BandChannel"/> objects.</summary>
    [Serializable]
    public class BandChannelCollection : DescriptableCollection<BandChannel, BandChannelDescriptor>
    {
    }
}
