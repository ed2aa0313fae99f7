/*
 * Sets up a channel for the iPhone product like the generic one, but with a faster log port, a
 * longer activation sequence, stack-only logging, and dial, hang-up and answer executers keyed to
 * the channel instance. Its additions are a RAT lock and a band lock bound to the channel and the
 * module synchronizer.
 */
using System.Collections.Generic;
using NORRIRA.Core.Synchronization;
using NORRIRA.DataModel;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.Pelrebex.Additions;
using NORRIRA.Equipment.Pelrebex.Executers;
using NORRIRA.Equipment.Pelrebex.LogBuilders;
using NORRIRA.Equipment.Pelrebex.Messages;
using NORRIRA.Equipment.Pelrebex.Port;

namespace NORRIRA.Equipment.Pelrebex.Configuration.Product
{
  public partial class IPhone : BaseProduct
  {
    public override IEnumerable<IAddition> GetAdditions( AirInterfaceChannel airInterfaceChannel, Synchronizer moduleSynchronizer )
    {
      // Each call creates two new additions, both bound to the given channel and synchronizer.
      var additions = new List<IAddition> 
      { 
        new RatLockAddition( airInterfaceChannel, moduleSynchronizer ), 
        new BandLockAddition( airInterfaceChannel, moduleSynchronizer ) 
      };
      return additions;
    }

    protected override bool ConfigurePelrebexChannel( AirInterfaceChannel pelrebexChannel )
    {
      var instance = pelrebexChannel.ChannelDescriptor;
      if( instance != null )
      {
        // When the descriptor is null or either port name is empty, the method returns false and
        // leaves the channel untouched.
        if( instance.PortName.ToString().Length > 0 && instance.AtPortName.ToString().Length > 0 )
        {
          // This log port runs at 3,000,000 baud, not the 115,200 used by the generic product.
          // BaudRate names no member of this speed; the number its name gives is kept.
          pelrebexChannel.Port = new NORRIRALogPort( instance.PortName, (BaudRate)3000000 );
          pelrebexChannel.AtSupervisor = AtSupervisor;

          pelrebexChannel.AddActivateSequenceMessage( new StopLogging() );
          pelrebexChannel.AddActivateSequenceMessage( new SetXtDev() );
          pelrebexChannel.AddActivateSequenceMessage( new ProcessMaskiPhone() );

          var startLoggingMessage = new StartLogging( LoggingOption.Stack );
          pelrebexChannel.AddActivateSequenceMessage( startLoggingMessage );
          // The same StartLogging instance is queued a second time, so the activate sequence holds
          // five messages in all.
          pelrebexChannel.AddActivateSequenceMessage( startLoggingMessage );

          pelrebexChannel.AddDeactivateSequenceMessage( new StopLogging() );
          pelrebexChannel.AddChannelModule( new LogBuilder() );
          pelrebexChannel.AddChannelModule( new DialExecuter( instance.InstanceIdentity ) );
          pelrebexChannel.AddChannelModule( new HangUpExecuter( instance.InstanceIdentity ) );
          pelrebexChannel.AddChannelModule( new AnswerExecuter( instance.InstanceIdentity ) );

          return true;
        }
      }
      return false;
    }
  }
}
