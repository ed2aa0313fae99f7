using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.InformationElement;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.Refinement.Qualcomm.SpeechQuality
{
    /// <summary>
    /// The GsmAmrActiveSetComposer class specializes the shared GsmAmrActiveSetComposer class by composing GsmAmrActiveSet Information Elements
    /// based on the Qualcomm message data.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    public class GsmAmrActiveSetComposer : Shared.GsmAmrActiveSetComposer
    {
        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        /// <remarks> No additional MessageIdentity is produced, the base class is used for this</remarks>
        public GsmAmrActiveSetComposer()
        {
        }
        #endregion

        #region OnActivation
        /// <summary>
        /// Only the base task is returned, so this composer reacts to exactly the messages the
        /// shared class handles and differs from it only by the Qualcomm producer attribute.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return this.BaseComposerTask;
        }
        #endregion

        #region OnCreateDefault
        /// <summary>
        /// Returns this subclass so new instances keep the Qualcomm producer identity.
        /// </summary>
        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new GsmAmrActiveSetComposer();
        }
        #endregion
    }


}
