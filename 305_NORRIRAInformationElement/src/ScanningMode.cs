/*
 * Carries mode information as the event value and exports its ARFCN and BSIC as separate
 * properties. Its text form is the mode information's own ToString.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility.Event.Misc;

namespace NORRIRA.InformationElement
{
    public sealed partial class ScanningMode : Event<ScanningMode, ModeInformation>
    {
        /// <summary>
        /// Both exported properties read through Value, so they always reflect the stored mode
        /// information.
        /// </summary>
        [ExportedProperty]   
        public GsmArfcn Arfcn
        {
            get { return Value.Arfcn; }
        }
    
        [ExportedProperty]   
        public GsmBsic Bsic
        {
            get { return Value.Bsic; }
        }
    
        public override string ToString()
        {
            return Value.ToString();
        }
    }
}
