/*
 * Idle mode event whose ModeInformation payload is exposed through three exported, read-only
 * properties, each reading one field of the payload, with the text form taken from the payload's
 * own ToString.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Utility.Event.Misc;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Idle Mode event.
    /// </summary>
    public sealed partial class IdleMode : NORRIRA.Refinement.InformationElement.Event<IdleMode, ModeInformation>
    {
        [Refinement.InformationElement.ExportedProperty]
        public GsmArfcn Arfcn { get { return this.Value.Arfcn; } }

        [Refinement.InformationElement.ExportedProperty]
        public GsmBsic Bsic { get { return this.Value.Bsic; } }

        /// <summary>
        /// This is the payload's radio technology, not one fixed by a descriptor attribute.
        /// </summary>
        [Refinement.InformationElement.ExportedProperty]
        public RadioTechnology RadioTechnology { get { return this.Value.RadioTechnology; } }

        public override string ToString()
        {
            return this.Value.ToString();
        }
    }
}
