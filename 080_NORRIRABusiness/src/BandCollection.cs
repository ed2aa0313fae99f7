using System;

namespace NORRIRA.Business
{
    /// <summary>
    /// Represents a collection of bands. Bands can contain a collection of channels.
    /// </summary>
    [Serializable]
    public class BandCollection : DescriptableCollection<Band, BandDescriptor>
    {
    }
}
