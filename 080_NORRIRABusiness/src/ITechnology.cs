using System;
using System.Collections.Generic;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Business
{
    /// <summary>
    /// Describes a single technology.
    /// </summary>
    /// <remarks>A technology is made up of a single radio technology and a set or subset of the bands supported by said technology.</remarks>
    public interface ITechnology
    {
        /// <summary>
        /// The technology genes/identity.
        /// </summary>
        Guid Identity { get; }
        /// <summary>
        /// The technology name.
        /// </summary>
        /// <remarks>Can be localized.</remarks>
        string Name { get; }
        /// <summary>
        /// The radio technology it is based on.
        /// </summary>
        /// <remarks>Cannot be localized/changed in runtime.</remarks>
        RadioTechnology RadioTechnology { get; }
        /// <summary>
        /// A unique representing string (like GSM900/GSM1800 etc) describing the technologies bands.
        /// </summary>
        /// <remarks>Can be <see cref="String.Empty"/>.</remarks>
        string ShortDescription { get; }
        /// <summary>
        /// The bands supported by this technology variant.
        /// </summary>
        ICollection<IBand> Bands { get; }

        /// <summary>
        /// Reports whether the band is one of this technology's Bands. Create takes band identities
        /// rather than bands, and per its remarks yields only ISingleBand subsets.
        /// </summary>
        bool Contains(IBand band);

        /// <summary>
        /// Creates a new subset of technology based on the current.
        /// </summary>
        /// <param name="bandIdentities">The target bands to include.</param>
        /// <returns>A new subset technologyto use for measurement.</returns>
        /// <remarks>Only <see cref="ISingleBand"/>s can be created.</remarks>
        ITechnology Create(params Guid[] bandIdentities);
    }
}
