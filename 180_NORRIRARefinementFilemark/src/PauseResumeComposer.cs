/*
 * Emits pause and resume events from route messages. A Choice of two Receive branches matches
 * PauseRouteMessage or ResumeRouteMessage by identity and calls CreatePause or CreateResume with
 * the message's UTC time. No payload beyond the timestamp is read. Unlike the other composers
 * here, this class declares no constructor, so OnCreateDefault uses the implicit parameterless
 * one.
 */
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Filemark
{
  [ComposerDependency(MessageIdentity.PauseRouteMessage)]
  [ComposerDependency(MessageIdentity.ResumeRouteMessage)]
  [ComposerProducerIdentity(ProducerIdentity.Default)]
  [ComposerProducerIdentity(ProducerIdentity.PritatroStaticInfo)]
  [ComposerProducerIdentity(ProducerIdentity.Sweep )]
  public class PauseResumeComposer : NORRIRA.InformationElement.PauseResumeComposer
  {
    protected override IComposerTask OnActivate()
    {
      return ComposerTaskBuilder.Choice
      (
      ComposerTaskBuilder.Receive<PauseRouteMessage>
        (msg => msg.IsMessage(MessageIdentity.PauseRouteMessage),
          msg =>
          {
            CreatePause(msg.UtcTime);
          }),
      ComposerTaskBuilder.Receive<ResumeRouteMessage>
          (msg => msg.IsMessage(MessageIdentity.ResumeRouteMessage),
            msg =>
            {
              CreateResume(msg.UtcTime);
            })
      );
    }

    protected override Domain.Refinement.IComposer OnCreateDefault()
    {
      return new PauseResumeComposer();
    }
  }
}
