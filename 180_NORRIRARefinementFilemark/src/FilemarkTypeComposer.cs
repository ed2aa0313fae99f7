/*
 * Produces only the filemark type for the same four message kinds, each value stamped with the
 * message's UTC time. Two branches take FilemarkType from the decoded message. The two MTU text
 * branches always report FilemarkType.Unknown, but only after TryDecodeMessage succeeds, so an
 * undecodable text message yields no type at all. OnCreateDefault returns a new instance.
 */
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Filemark;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Business;

namespace NORRIRA.Refinement.Filemark
{
  [ComposerDependency(MessageIdentity.FilemarkInfoMessage)]
  [ComposerProducerIdentity(ProducerIdentity.Sweep)]
  [ComposerProducerIdentity(ProducerIdentity.Default)]
  [ComposerProducerIdentity(ProducerIdentity.PritatroStaticInfo)]
  [ComposerDependency(MessageIdentity.MtuFilemarkUnicode)]
  [ComposerDependency(MessageIdentity.FilemarkMessage)]
  [ComposerDependency(MessageIdentity.MtuFilemarkAscii)]
  public class FilemarkTypeComposer : NORRIRA.InformationElement.FilemarkTypeComposer
  {
    public FilemarkTypeComposer() { }

    protected override IComposerTask OnActivate() 
    {
      return ComposerTaskBuilder.Choice
      (
        ComposerTaskBuilder.Receive<FilemarkMessage>
          (msg => msg.IsMessage(MessageIdentity.FilemarkMessage),
            msg =>
              Create(msg.UtcTime, msg.FilemarkType)),

        ComposerTaskBuilder.Receive<OldTIMessage>
          (msg => msg.IsMessage(MessageIdentity.FilemarkInfoMessage),
            msg =>
              Create(msg.UtcTime, msg.FilemarkType)),
        
        ComposerTaskBuilder.Receive<MtuFilemarkAscii>
          (msg => msg.IsMessage(MessageIdentity.MtuFilemarkAscii),
            msg =>
            {
              // The decoded text is never read here; decoding only decides whether a type is
              // emitted. Unknown matches the type that FilemarkComposer puts into its wrapped
              // filemark for the same message.
              if(msg.TryDecodeMessage())
                Create(msg.UtcTime, FilemarkType.Unknown);  
            }),

        ComposerTaskBuilder.Receive<MtuFilemarkUnicode>
          (msg => msg.IsMessage(MessageIdentity.MtuFilemarkUnicode),
            msg =>
            {
              // Mirrors the ASCII branch for Unicode text.
              if(msg.TryDecodeMessage())
                Create(msg.UtcTime, FilemarkType.Unknown);                
            })
      );
    }

    protected override Domain.Refinement.IComposer OnCreateDefault()
    {
      return new FilemarkTypeComposer();
    }
  }
}
