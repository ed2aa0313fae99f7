/*
 * Adds handling of the Datang HRNTI message to the shared HRNTI composer, alongside the inherited
 * base task. A decoded message with an HRNTI block either stores the carried value or, when that
 * block holds no inner HRNTI, erases everything. A message without the block is ignored.
 */
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Datang;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement.General;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.Datang
{ /// <summary>
  /// Defines the <see cref="HrntiComposer" />
  /// </summary>
    [ComposerDependency(MessageIdentity.DatangHrnti)]
    [ComposerProducerIdentity(ProducerIdentity.Datang)]
    public class HrntiComposer : Shared.HrntiComposer
    {
        /// <summary>
        /// OnActivate
        /// </summary>
        /// <returns>The <see cref="IComposerTask"/></returns>
        protected override IComposerTask OnActivate()
        {
            // The receiver filter matches the DatangHrnti identity declared in the dependency
            // attribute.
            return ComposerTaskBuilder.Choice(
                BaseComposerTask,
                ComposerTaskBuilder.Receive<DatangHrnti>(msg => msg.IsMessage(MessageIdentity.DatangHrnti),
                   OnDatangHrntiMessage));
        }

        /// <summary>
        /// OnCreateDefault
        /// </summary>
        /// <returns>The <see cref="IComposer"/></returns>
        protected override IComposer OnCreateDefault()
        {
            return new HrntiComposer();
        }

        /// <summary>
        /// OnDatangHrntiMessage
        /// </summary>
        /// <param name="msg">The msg<see cref="DatangHrnti"/></param>
        private void OnDatangHrntiMessage(DatangHrnti msg)
        {
            if (msg.TryDecodeMessage() && msg.parameters != null)
            {
                // If the outer block is missing, neither an update nor an erase happens.
                if (msg.parameters.OptionalHrnti != null)
                {
                    if (msg.parameters.OptionalHrnti.OptionalHrnti != null)
                    {
                        var hrnti = msg.parameters.OptionalHrnti.OptionalHrnti.Hrnti;
                        // The value comes from the nested OptionalHrnti and is passed with 0 as
                        // the second argument.
                        UpdateHrnti(hrnti, 0);
                    }
                    else
                    {
                        // An HRNTI block with no value inside clears the stored state through
                        // EraseAll.
                        EraseAll();
                    }
                }
            }
        }
    }
}
