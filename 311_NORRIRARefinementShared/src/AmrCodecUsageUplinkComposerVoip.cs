using System;
using NORRIRA.Refinement.Composer;
using NORRIRA.Core;
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Business;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// This base class is used by all equipment types that have their own VoIP adaption layer.
    /// </summary>
    /// 
    /// <remarks>
    /// DO NOT CREATE COMPOSER SUBCLASSES THAT REQUIRES AN INSTANTIATION OF A EQUIPMENT TYPE UNLESS IT ONLY USES THE PROTECTED
    /// AND UNDERLYING BASE COMPOSER FUNCTIONALITY THAT SHOULD NOT RELY ON THE COMPOSERS INTERNAL MAIN STATE MACHINE.
    /// REQUIRING LOCAL EQUIPMENT CONTENT WILL RESULT IN EQUIPMENT SPECIFIC COMPOSERS BEING IGNORED IN SOME SPECIAL
    /// CASES LIKE WHEN IMPORTING AQM TSM INVARIANT FILES.
    /// </remarks>
    [ComposerDependencyAttribute((InformationElementIdentity)InformationElementId.GsmEndOfVoiceCallIndication)]
    [ComposerDependencyAttribute((InformationElementIdentity)InformationElementId.SpeechCodec)]
    [ComposerDependencyAttribute((InformationElementIdentity)InformationElementId.GsmVoiceCallError)]
    [Obsolete("Replaced by new extended AmrCodecUsageUplinkComposer")]
    public abstract class AmrCodecUsageUplinkComposerVoip : NORRIRA.InformationElement.AmrCodecUsageUplinkComposer
    {
        /// <summary>
        /// Null until an in-context SpeechCodec arrives, and again after every Reset.
        /// </summary>
        private SpeechCodecValue? m_currentSpeechCodec =
            null;    ///< The current registered SpeechCodec.

        /// <summary>
        /// Subclasses build their state machine from this choice. Both call-ending messages, normal
        /// end and call error, take the same Reset path, so a failed call leaves no codec state
        /// behind.
        /// </summary>
        protected virtual IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<SpeechCodec>(
                    delegate(IIdentifiable msg)
                    {
                        return msg.IsInformationElement((InformationElementIdentity)InformationElementId.SpeechCodec);
                    },
                    OnSpeechCodec),
                    ComposerTaskBuilder.Receive<VoipEnd>(
                    delegate(IIdentifiable ie)
                    {
                        return ie.IsInformationElement((InformationElementIdentity)InformationElementId.GsmEndOfVoiceCallIndication);
                    },
                    delegate(VoipEnd ie)
                    {
                        // The cast reaches UtcTime through the domain InformationElement type, so
                        // the reset is stamped with the message's own time.
                        Reset(((NORRIRA.Domain.Refinement.InformationElement)ie).UtcTime);
                    }),
                    ComposerTaskBuilder.Receive<VoipError>(
                    delegate(IIdentifiable ie)
                    {
                        return ie.IsInformationElement((InformationElementIdentity)InformationElementId.GsmVoiceCallError);
                    },
                    delegate(VoipError ie)
                    {
                        Reset(((NORRIRA.Domain.Refinement.InformationElement)ie).UtcTime);
                    }));        
            }
        }

        ///<summary>
        ///The reset function both clears the local state that keep track of the current SpeechCodecValue, and resets
        ///the carried underlying AmrCodecUsageCalculator.
        ///</summary>    
        protected void Reset(UtcTime utcTime)
        {
            // Both pieces of state are cleared before the out-of-context entry is created, so
            // nothing from the ended call carries into the next one.
            AmrCodecUsageCalculator.Clear();     //< Clear AmrCodecWithChannel measurement    
            m_currentSpeechCodec = null; //< Clear the cached speech codec

            CreateAmrCodecUsageUplinkOutOfContext(utcTime);
        }

        /// <summary>
        /// Returns the current registered SpeechCodec.
        /// </summary>
        protected SpeechCodecValue? CurrentSpeechCodec
        {
            get
            {
                // Callers must handle null: no codec is known before the first in-context
                // SpeechCodec or after a reset.
                return m_currentSpeechCodec;
            }
        }

        /// <summary>
        /// Handles the SpeechCodec message.
        /// </summary>
        /// <param name="ie"></param>
        private void OnSpeechCodec(SpeechCodec ie)
        {         
           //  The active speech codec is derived from the SpeechCodec message.
            if (ie.InContext)
            {
                // Only in-context messages change the tracked codec. An out-of-context one is
                // treated as call termination.
                m_currentSpeechCodec = ie.Codec;
            }
            else
            {
                //  The call have been terminated. Recreate the composer entry out-of-context.
                // This will create a new entry in the NORRIRA file when a new call is initiated.
                Reset(ie.UtcTime);
            }
        }
    }
}
