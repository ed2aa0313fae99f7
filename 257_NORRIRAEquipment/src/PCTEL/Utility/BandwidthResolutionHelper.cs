/*
 * A lazily created single instance returns fixed lists of bandwidth resolutions. One list serves
 * the WiMAX protocol code and another serves every other technology.
 */
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.Configuration;
using NORRIRA.Equipment.Frames.PCTEL.Response;
using NORRIRA.Equipment.PCTEL.Application;
using NORRIRA.Equipment.PCTEL.Application.Enums;
using NORRIRA.Services;

namespace NORRIRA.Equipment.PCTEL.Utility
{
    internal class BandwidthResolutionHelper
    {
        /// <summary>
        /// The first access creates the instance and later accesses return the same one, so both
        /// lists are built only once.
        /// </summary>
        internal static BandwidthResolutionHelper Instance { get { return instance ?? (instance = new BandwidthResolutionHelper()); } }

        /// <summary>
        /// The technology is mapped through TechnologyConverter.ToProtocolCode, and only
        /// ProtocolCode.Wimax picks the WiMAX list. AsEnumerable returns the stored list itself
        /// typed as a sequence, so all callers share it.
        /// </summary>
        internal IEnumerable<Frequency> GetBandwidthResolutions(Technology technology)
        {
            switch (TechnologyConverter.ToProtocolCode(technology))
            {
                case ProtocolCode.Wimax:
                    return wimaxBandwidthResolutions.AsEnumerable();
                default:
                    return genericBandwidthResolutions.AsEnumerable();
            }
        }

        private BandwidthResolutionHelper()
        {
            // Five steps, each double the one before, from 5000 up to 80000.
            genericBandwidthResolutions = new List<Frequency>()
            {
                new Frequency(5000),
                new Frequency(10000),
                new Frequency(20000),
                new Frequency(40000),
                new Frequency(80000)
            };

            wimaxBandwidthResolutions = new List<Frequency>()
            {
                new Frequency(10938),
                new Frequency(21876),
                new Frequency(43750),
                new Frequency(87500),
                new Frequency(175000)
            };
        }


        private readonly List<Frequency> genericBandwidthResolutions;
        private readonly List<Frequency> wimaxBandwidthResolutions;
        private static BandwidthResolutionHelper instance;
    }
}
