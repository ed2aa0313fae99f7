/*
 * An abstract base for VoIP session composers. It gives subclasses an empty choice task to extend
 * and a settable record of the start cause of the current session.
 */
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Messages.Sip;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;
using NORRIRA.InformationElement;

namespace NORRIRA.Refinement.Shared
{
    public abstract class VoipSessionComposer : NORRIRA.InformationElement.VoipSessionComposer
    {
        /// <summary>
        /// The base composer task
        /// </summary>
        /// <value>
        /// The base composer task.
        /// </value>
        protected virtual IComposerTask BaseComposerTask
        {
            get
            {
				// The choice has no branches, so on its own it handles nothing.
				return ComposerTaskBuilder.Choice();
            }
		}
        
        /// <summary>
        /// Null means that no session is recorded as active.
        /// </summary>
        private VoipStartCause? activeSession;
        protected VoipStartCause? ActiveSession 
        { 
            get
            {
                return activeSession;
            } 
            set
            {
                activeSession = value;
            } 
		}
	}
}
