/*
 * Abstract base for WCDMA continuous-wave composers. It supplies a task that reacts only to
 * equipment-disconnect messages, and each such message marks the output out of context at its UTC
 * time.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
	[ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
	public abstract class WcdmaScanningContinuousWaveComposer : NORRIRA.InformationElement.WcdmaScanningContinuousWaveComposer
	{
        protected WcdmaScanningContinuousWaveComposer()
            : base()
        {
            
        }
		#region Composer Implementation

        /// <summary>
        /// Each read builds a new choice task. Because it is protected, only derived classes can
        /// use it, for example as their activation task.
        /// </summary>
        protected IComposerTask BaseComposerTask
        {
            get
            {
                return
					ComposerTaskBuilder.Choice(ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                                                                                OnEquipmentDisconnect));
            }
        }
		#endregion

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }
	}
}
