/*
 * Defines two extra technology descriptors, WCDMA Preferred and GSM Preferred, which
 * RatLockAddition offers alongside plain GSM and WCDMA.
 */
using System;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Pelrebex.Additions
{
    /// <summary>
    /// Additional technologies for the radio Pelrebex it not supported by default
    /// </summary>
    public static class PelrebexAdditionalTechnologies
    {
        /// <summary>
        /// Fixed Guids give each descriptor the same identity on every run. WcdmaPreferred is also
        /// RatLockAddition's default lock.
        /// </summary>
        public static readonly TechnologyDescriptor WcdmaPreferred = new TechnologyDescriptor(
            new Guid("4FEA6A09-8AEC-4900-908B-59B8E68EB477"),
            new Name("WCDMA Preferred"),
            RadioTechnology.Wifi);
        public static readonly TechnologyDescriptor GsmPreferred = new TechnologyDescriptor(
           new Guid("717D857D-8C26-4F6C-B7D3-46B2C7C20C05"),
            new Name("GSM Preferred"),
           RadioTechnology.Wifi);
    }
}
