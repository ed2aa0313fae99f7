/*
 * Pairs a radio technology with a licensed flag. The factory expands a flags value of supported
 * technologies into one entry per technology it contains.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Windows.NavigatorCommon.ViewModels
{    
    public class SupportedTechnology
    {
        /// <summary>
        /// The default instance is NA and unlicensed.
        /// </summary>
        public SupportedTechnology()
            : this(RadioTechnology.NA, false)
        {
        }

        public SupportedTechnology(RadioTechnology technology, bool licensed)
        {
            Technology = technology;
            Licensed = licensed;
        }

        public bool Licensed { get; private set; }
        public RadioTechnology Technology { get; private set; }
        
        public static List<SupportedTechnology> CreateFromRadioTechnology(RadioTechnology supportedTechnologies,
                                                                          RadioTechnology availableTechnologies,
                                                                          bool isScanner)
        {
            // Keeps every defined enum value except NA whose bits are all set in
            // supportedTechnologies. Distinct removes values repeated under different names.
            var radioTechnologies = Enum.GetValues(typeof(RadioTechnology)).Cast<RadioTechnology>().
                                         Where(rat => rat != RadioTechnology.NA && supportedTechnologies.HasFlag(rat)).Distinct();
            if (!isScanner)
            {
                // For example, with supported A|B and available A, the result is A licensed and B
                // unlicensed.
                return radioTechnologies.Select(rat => new SupportedTechnology(rat, availableTechnologies.HasFlag(rat))).
                                         ToList();
            }
            else
              
            {
                // For a scanner, every supported technology is marked licensed, whatever
                // availableTechnologies holds.
                return radioTechnologies.Select(rat => new SupportedTechnology(rat, true)).ToList();
            
            }

        }

    }
}
