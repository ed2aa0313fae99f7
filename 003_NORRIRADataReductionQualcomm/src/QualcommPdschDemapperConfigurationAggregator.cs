/*
 * Filter that merges LTE PDSCH demapper configuration messages into periodic aggregates and passes
 * all other messages through. Each demapper message is handed to a DemapperAccumulator. Once the
 * accumulator reports it is ready, the current message's frame data is replaced with the combined
 * payload and that message is sent. Accepted messages sent before then are held back, so each
 * aggregate goes out as a single message.
 */
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.DataReduction.Filter;

namespace NORRIRA.DataReduction.Qualcomm
{
   public class QualcommPdschDemapperConfigurationAggregator : Filter<Message>
   {
      private readonly DemapperAccumulator demapperAccumulator;

      public override string ToString()
      {
          return nameof( QualcommPdschDemapperConfigurationAggregator );
      }

      protected override void OnTransform( Message obj )
      {
          if( obj.Identity == MessageIdentity.LtePdschDemapperCfgLogPacket )
          {
              if( obj is QualcommLteLlPdschDemapperConfiguration msg )
              {
                  // An accepted message is consumed here and only leaves the filter as part of an
                  // aggregate; a rejected one goes downstream unchanged.
                  if( demapperAccumulator.AddMessage( msg ) )
                  {
                      if( demapperAccumulator.TimeToCreateAggregatedMessage( msg.CombinedMessageTime ) )
                      {
                          CreateAndSendAggregatedMessage( msg );
                      }
                  }
                  else
                  {
                      Send( obj );
                  }
              }
          }
          else
          {
              Send( obj );
          }
      }

      /// <summary>
      /// Overwrites the triggering message's frame data with the aggregate, which already holds
      /// this message's own block. If the build returns empty Data, the message is sent with its
      /// original data.
      /// </summary>
      private void CreateAndSendAggregatedMessage( QualcommLteLlPdschDemapperConfiguration msg )
      {
          if( msg.Frame is DataFrame dataFrame )
          {
              Data newData = demapperAccumulator.BuildAndDeliverAggregatedMessageContents( msg.CombinedMessageTime, dataFrame.Data );
              if( newData.Count > 0 )
              {
                  dataFrame.Data.Detach();
                  dataFrame.Data.SetData( newData );
              }
          }
          Send( msg );
      }
   #region construction and destruction
      public QualcommPdschDemapperConfigurationAggregator()
      {
          demapperAccumulator = new DemapperAccumulator();
      }
      #endregion
   }
}
