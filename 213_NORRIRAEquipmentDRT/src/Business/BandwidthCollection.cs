namespace NORRIRA.Equipment.DRT.Business
{
    using System;

    using NORRIRA.Configuration;

    /// <summary>
    /// Represents a collection of available Bandwidths for DRT HSPA+
    /// </summary>
    [Serializable]
    public class BandwidthCollection : SelectableItemCollection<SelectableItem<string>>
    {
        /// <summary>
        /// Initializes a new instance of <see cref="BandwidthCollection"/>.
        /// </summary>
        public BandwidthCollection()
        {
        }
    }
}
