/*
 * Sets up a channel for the generic Pelrebex product with a 115,200-baud log port, the product's
 * AT supervisor, logging messages and a log builder, and offers no additions.
 */
using System.Collections.Generic;
using System.Security.Authentication.ExtendedProtection;
using NORRIRA.Core.Synchronization;
using NORRIRA.DataModel;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.Pelrebex.LogBuilders;
using NORRIRA.Equipment.Pelrebex.Messages;
using NORRIRA.Equipment.Pelrebex.Port;

namespace NORRIRA.Equipment.Pelrebex.Configuration.Product
{
  public partial class GenericPelrebex : BaseProduct
  {
    public override IEnumerable<IAddition> GetAdditions( AirInterfaceChannel airInterfaceChannel, Synchronizer moduleSynchronizer )
    {
      return new List<IAddition>();
    }

    protected override bool ConfigurePelrebexChannel( AirInterfaceChannel pelrebexChannel )
    {
      var instance = pelrebexChannel.ChannelDescriptor;
      if( instance != null )
      {
        // Both names must be non-empty, but only PortName opens a port here; AtPortName only gates
        // the setup.
        if( instance.PortName.ToString().Length > 0  && instance.AtPortName.ToString().Length > 0)
        {
          pelrebexChannel.Port = new NORRIRALogPort( instance.PortName, BaudRate.Baud115200 );
          pelrebexChannel.AtSupervisor = AtSupervisor;

          // Activation stops any running logging before starting all logging, and deactivation
          // stops it again.
          pelrebexChannel.AddActivateSequenceMessage( new StopLogging() );
          pelrebexChannel.AddActivateSequenceMessage( new StartLogging( LoggingOption.All ) );
          pelrebexChannel.AddDeactivateSequenceMessage( new StopLogging() );

          pelrebexChannel.AddChannelModule( new LogBuilder() );
          return true;
        }
      }
      return false;
    }
  }
}
