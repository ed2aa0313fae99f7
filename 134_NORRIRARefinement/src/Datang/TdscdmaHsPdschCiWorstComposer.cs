using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;
using NORRIRA.IdentityRepository;
using NORRIRA.Business;

using NORRIRA.Decoder.Messages.Datang;

namespace NORRIRA.Refinement.Datang
{
    /// <summary>
    /// Only RAT reports are handled here. The worst C/I value is produced by the shared base
    /// composer.
    /// </summary>
    [ComposerDependency(MessageIdentity.DatangRatIndicate)]
    [ComposerProducerIdentity(ProducerIdentity.DatangMessageModel)]
    public class TdscdmaHsPdschCiWorstComposer : Shared.TdscdmaHsPdschCiWorstComposer
    {
        /// <summary>
        /// Only UTRAN_Mode is ever tested. GSM_Mode and any other raw value are treated alike.
        /// </summary>
        enum DatangRatIndicator : byte
        {
            UTRAN_Mode = 0x00,
            GSM_Mode = 0x01
        }

        public TdscdmaHsPdschCiWorstComposer() { }

        /// <summary>
        /// Called when a transition is executed.
        /// </summary>
        protected override NORRIRA.Refinement.Composer.IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                    base.BaseComposerTask, // Always execute the base builder.   
                    ComposerTaskBuilder.Receive<DatangRatIndicate>(
                        msg => msg.IsMessage(MessageIdentity.DatangRatIndicate),
                        OnDatangRatIndicateMessage));
        }

        /// <summary>
        /// Method that needs to be overridden in the derived class.  It should be used
        /// to make a call to the default constructor of the derived class.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new TdscdmaHsPdschCiWorstComposer();
        }

        /// <summary>
        /// Marks worst C/I as having no value whenever a decoded RAT report shows a mode other than
        /// UTRAN_Mode. A report with Rat 0, or with no RAT block, leaves it untouched.
        /// </summary>
        private void OnDatangRatIndicateMessage(DatangRatIndicate msg)
        {
            if (msg.TryDecodeMessage())
            {
                IeBasicRadioParameters basic = msg.parameters;

                if (basic.OptionalRatIndicate != null)
                {
                    if (basic.OptionalRatIndicate.Rat != (byte)DatangRatIndicator.UTRAN_Mode)
                    {
                        base.CreateOutOfContext(msg.UtcTime);
                    }
                }
            }
        }
    }
}
