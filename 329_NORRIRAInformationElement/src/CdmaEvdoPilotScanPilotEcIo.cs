/*
 * Holds a pilot scan's Ec/Io readings as a read-only map from integer key to EcIo and converts
 * single entries to text or numbers. Text needs the element to be in context and the key to be
 * present. Numbers are produced only after IsValid accepts the key.
 */
namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;
    using System.Collections.ObjectModel; // Because this makes the code simpler 
    using System.Collections.Concurrent;
    using System.Runtime.CompilerServices;

    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.Business;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement;
    using NORRIRA.Refinement.Utility;
    using NORRIRA.Refinement.InformationElement;

    using Refinement.Configuration;
    using Refinement.Contract;
    using Refinement.Composer;
    using Refinement.Settings;
    using NORRIRA.IdentityRepository;


    public sealed partial class CdmaEvdoPilotScanPilotEcIo : InformationElement<CdmaEvdoPilotScanPilotEcIo, IReadOnlyDictionary<int,EcIo>>
    {

        public override string ToString(int key, Unit unit)
        {
            EcIo result;
            if (InContext && Value.TryGetValue(key, out result))
            {
                // The unit argument is ignored here, so the text is always produced in dB.
                return result.ToString(Unit.dB);
            }
            return string.Empty;
        }



        public override double? ToDouble(int key, Unit unit)
        {
            // The indexer is reached only after this check passes, and the requested unit is then
            // passed on to the conversion.
            if (!IsValid(key, unit))
            {
                return null;
            }
            return Value[key].ToDouble(unit);
        }
    }

}
