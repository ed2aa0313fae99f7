/*
 * Turns four kinds of incoming filemark message into filemark values, each stamped with the
 * message's UTC time. OnActivate builds one Choice over four Receive branches, and each branch
 * first checks IsMessage against its own identity. The two decoded message types pass their
 * Filemark straight through. The two MTU text messages are decoded first and wrapped as a filemark
 * of type Unknown that carries only the text. OnCreateDefault returns a fresh instance of the same
 * class.
 */
using System;

using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Filemark;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

using BusinessMessages = NORRIRA.Business;

namespace NORRIRA.Refinement.Filemark
{
  /// <summary>
  /// The four dependency attributes name the same four identities that the branches in OnActivate
  /// test for. The three producer identities are the same in every composer in this folder.
  /// </summary>
  [ComposerDependency(MessageIdentity.FilemarkMessage)]
  [ComposerDependency(MessageIdentity.MtuFilemarkUnicode)]
  [ComposerProducerIdentity(ProducerIdentity.Sweep)]
  [ComposerDependency(MessageIdentity.FilemarkInfoMessage)]
  [ComposerProducerIdentity(ProducerIdentity.PritatroStaticInfo)]
  [ComposerDependency(MessageIdentity.MtuFilemarkAscii)]
  [ComposerProducerIdentity(ProducerIdentity.Default)]
  public class FilemarkComposer : NORRIRA.InformationElement.FilemarkComposer
  {
    public FilemarkComposer()
    {
    }

    protected override IComposerTask OnActivate()
    {
      return ComposerTaskBuilder.Choice
        (
          ComposerTaskBuilder.Receive<FilemarkMessage>
            (msg => msg.IsMessage(MessageIdentity.FilemarkMessage),
              msg =>
                Create(msg.UtcTime, msg.Filemark)),


          ComposerTaskBuilder.Receive<OldTIMessage>
            (msg => msg.IsMessage(MessageIdentity.FilemarkInfoMessage),
              msg =>
                Create(msg.UtcTime, msg.Filemark)),
        
          ComposerTaskBuilder.Receive<MtuFilemarkAscii>
            (msg => msg.IsMessage(MessageIdentity.MtuFilemarkAscii),
              msg =>
                {
                  // If decoding fails, nothing is created. On success, the ASCII text is read
                  // through text.asciiString.String and the type is set to Unknown.
                  if(msg.TryDecodeMessage())
                    Create(msg.UtcTime, new BusinessMessages.Filemark(BusinessMessages.FilemarkType.Unknown,
                      msg.text.asciiString.String));
                }),

          ComposerTaskBuilder.Receive<MtuFilemarkUnicode>
            (msg => msg.IsMessage(MessageIdentity.MtuFilemarkUnicode),
              msg =>
                {
                  // Works like the ASCII branch, but the text comes directly from text.String.
                  if(msg.TryDecodeMessage())
                    Create(msg.UtcTime, new BusinessMessages.Filemark(BusinessMessages.FilemarkType.Unknown,
                      msg.text.String));
                })
        );
    }

    protected override Domain.Refinement.IComposer OnCreateDefault()
    {
      return new FilemarkComposer();
    }
  }
}
