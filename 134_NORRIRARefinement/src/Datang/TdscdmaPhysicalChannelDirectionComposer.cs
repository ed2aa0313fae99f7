/*
 * Reports TD-SCDMA physical channel directions from dedicated channel configuration messages,
 * alongside whatever the base composer task handles. Each decoded message with a channel list
 * yields one list of integer direction codes in channel order. That list is passed to Create with
 * the message time.
 */
using System.Collections.Generic;

using NORRIRA.Decoder.Messages.Datang;
using NORRIRA.Business;
using NORRIRA.IdentityRepository;

using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using NORRIRA.Refinement.Utility.Tdscdma;

using ComposerDependencyAttribute = NORRIRA.Refinement.Composer.ComposerDependencyAttribute;
using ComposerProducerIdentityAttribute = NORRIRA.Refinement.Composer.ComposerProducerIdentityAttribute;

namespace NORRIRA.Refinement.Datang
{
  [ComposerDependency(InformationElementIdentity.TdPhysicalChannelDirection)]
  [ComposerDependency(MessageIdentity.DatangDedicatedChannelConfiguration)]
  [ComposerProducerIdentity(ProducerIdentity.Datang)]
  public class TdscdmaPhysicalChannelDirectionComposer : NORRIRA.Refinement.Shared.TdscdmaPhysicalChannelDirectionComposer
  {
    public TdscdmaPhysicalChannelDirectionComposer()
    {
    
    }

    protected override IComposerTask OnActivate()
    {
        // Putting the message receiver first in the array places it ahead of the base task in the
        // choice.
        IComposerTask[] x = { ComposerTaskBuilder.Receive<DatangDedicatedChannelConfiguration>(msg =>
            msg.IsMessage(MessageIdentity.DatangDedicatedChannelConfiguration), OnDatangDedicatedChannelConfigurationMessage),
        BaseComposerTask };
        return ComposerTaskBuilder.Choice(x);
    }

    protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
    {
       return new TdscdmaPhysicalChannelDirectionComposer();
    }

    private void OnDatangDedicatedChannelConfigurationMessage(DatangDedicatedChannelConfiguration msg)
    {
      // A missing parameters block or channel list stops processing, so no partial list is
      // created.
      if (!msg.TryDecodeMessage() || msg.parameters.OptionalDedicatedPhychParameters == null || msg.parameters.OptionalDedicatedPhychParameters.OptionalChannels == null)
        return;

      List<int> directions = new List<int>();
      // An empty channel collection still creates an empty list.
      foreach (var channel in msg.parameters.OptionalDedicatedPhychParameters.OptionalChannels.PhysicalChannels)
        directions.Add((int)channel.PhysicalChannelDirection);

      Create(msg.UtcTime, directions);
    }
  }
}
