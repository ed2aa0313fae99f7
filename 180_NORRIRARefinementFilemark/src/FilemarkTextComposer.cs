/*
 * Extracts only the text of a filemark from the same four message kinds that FilemarkComposer
 * handles, creating a string value stamped with each message's UTC time. A Choice of four Receive
 * branches checks each message's identity with IsMessage. Two branches read Text directly from the
 * decoded messages, and two read the decoded string from the MTU messages. OnCreateDefault returns
 * a new FilemarkTextComposer.
 */
using System;

using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Filemark;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Filemark
{
  [ComposerDependency(MessageIdentity.MtuFilemarkAscii)]
  [ComposerProducerIdentity(ProducerIdentity.Default)]
  [ComposerProducerIdentity(ProducerIdentity.PritatroStaticInfo)]
  [ComposerProducerIdentity(ProducerIdentity.Sweep)]
  [ComposerDependency(MessageIdentity.FilemarkInfoMessage)]
  [ComposerDependency(MessageIdentity.FilemarkMessage)]
  [ComposerDependency(MessageIdentity.MtuFilemarkUnicode)]
  public class FilemarkTextComposer : NORRIRA.InformationElement.FilemarkTextComposer
  {
    /// <summary>
    /// OnCreateDefault relies on this parameterless constructor.
    /// </summary>
    public FilemarkTextComposer() { }

    protected override IComposerTask OnActivate() 
    {
      return ComposerTaskBuilder.Choice
        (
          ComposerTaskBuilder.Receive<FilemarkMessage>
            (msg => msg.IsMessage(MessageIdentity.FilemarkMessage),
              msg =>
                Create(msg.UtcTime, msg.Text)),

          ComposerTaskBuilder.Receive<OldTIMessage>
            (msg => msg.IsMessage(MessageIdentity.FilemarkInfoMessage),
              msg =>
                Create(msg.UtcTime, msg.Text)),

          ComposerTaskBuilder.Receive<MtuFilemarkAscii>
            (msg => msg.IsMessage(MessageIdentity.MtuFilemarkAscii),
            msg =>
              {
                // A failed decode yields no value. The ASCII payload sits one level deeper, under
                // asciiString, than the Unicode payload does.
                if(msg.TryDecodeMessage())
                   Create(msg.UtcTime, msg.text.asciiString.String);
              }),

          ComposerTaskBuilder.Receive<MtuFilemarkUnicode>
            (msg => msg.IsMessage(MessageIdentity.MtuFilemarkUnicode),
            msg =>
              {
                // Create is the body of this if, so a message that fails to decode produces no
                // text.
                if(msg.TryDecodeMessage())                
                Create(msg.UtcTime, msg.text.String);
              })
        );
    }

    protected override Domain.Refinement.IComposer OnCreateDefault()
    {
      return new FilemarkTextComposer();
    }
  }
}
