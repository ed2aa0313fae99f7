/*
 * Collects fixed-size blocks from LTE PDSCH demapper configuration messages and packs them into
 * one combined payload. Each accepted message contributes the bytes after its 18-byte header,
 * sized by the report version found at that offset. The owning filter calls AddMessage, then
 * TimeToCreateAggregatedMessage, and when that returns true it calls
 * BuildAndDeliverAggregatedMessageContents. That last call empties the collection and restarts the
 * timing window. Messages that cannot be accepted are reported back with false so the caller can
 * pass them on unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Core;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.DataReduction.Qualcomm.Properties;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.DataReduction.Qualcomm
{
   internal class DemapperAccumulator
   {
      /// <summary>
      /// Bytes copied per message for each report version; the mapping from version byte to size is
      /// held in BlockSizeLookupTable.
      /// </summary>
      private const int BlockSizeReportVersion1 = 52;
      private const int BlockSizeReportVersion2 = 56;
      private const int BlockSizeReportVersion22 = 52;
      private const int BlockSizeReportVersion23 = 52;
      private const int QualcommHeaderSizeBeforePayload = 18;
      /// <summary>
      /// Marker byte written directly after the reused payload so the combined layout can be told
      /// apart from an ordinary report.
      /// </summary>
      private const byte ReducedMessageFormatIndicator = 255;

      /// <summary>
      /// Raw blocks waiting to be combined, in arrival order.
      /// </summary>
      private readonly List<byte[]> collectedMessages;
      /// <summary>
      /// Stays null until the first block is added, then holds the time of the last emitted
      /// aggregate.
      /// </summary>
      private MessageTimeCombo timeOfLastCreation;
      private static readonly IReadOnlyDictionary<byte, int> BlockSizeLookupTable;

      /// <summary>
      /// The 255 cap keeps the count small enough for the single count byte written into the
      /// combined payload.
      /// </summary>
      internal bool AddMessage( QualcommLteLlPdschDemapperConfiguration msg )
      {
          if( collectedMessages.Count < 255 )
          {
              if( msg.Frame is DataFrame dataFrame )
              {
                  // A version outside the table, including the 0 returned for a too-short frame,
                  // gives -1, and the message is rejected.
                  byte reportVersion = ExtractReportversion( dataFrame );
                  int blockLength = LookupBlockSizeFromReportVersion( reportVersion );
                  bool isAdded = false;

                  if( blockLength != -1 )
                  {
                      try
                      {
                          // Copies blockLength bytes starting right after the header; a frame too
                          // short for that many throws and is traced as corrupted instead of
                          // added.
                          Data data = dataFrame.Data.GetData( QualcommHeaderSizeBeforePayload, blockLength );
                          collectedMessages.Add( data.GetInternalData() );
                          // Only the first accepted block starts the timing window; later adds
                          // leave it alone until the next build resets it.
                          if( timeOfLastCreation == null )
                          {
                              timeOfLastCreation = msg.CombinedMessageTime;
                          }
                          isAdded = true;
                      }
                      catch( ArgumentOutOfRangeException ex )
                      {
                          Tracer.Write( TraceCategory.Plugin, TraceEventType.Information, Resources.MessageCorrupted, ex.Message, msg.UtcTime );
                      }
                  }
                  return isAdded;
              }
              return false;
          }
          return false;
      }

      /// <summary>
      /// Signals readiness when 200 or more blocks are held or at least 100 ms separate the window
      /// start from the given time. With nothing yet added, only the count test can succeed.
      /// </summary>
      internal bool TimeToCreateAggregatedMessage( MessageTimeCombo time )
      {
          bool result = collectedMessages.Count >= 200;
          if( timeOfLastCreation != null )
          {
              var timeDifference = timeOfLastCreation.Delta( time );
              bool isTimeExpired = timeDifference.TotalMilliseconds >= 100.0;
              result = result || isTimeExpired;
          }
          return result;
      }

   #region internal methods

      /// <summary>
      /// Reuses the original payload from the header offset onward and appends the marker, the
      /// block count and every block. For example, 200 blocks of 52 bytes add 2 + 10400 bytes.
      /// </summary>
      internal Data BuildAndDeliverAggregatedMessageContents( MessageTimeCombo time, Data originalPayload )
      {
          if( originalPayload.Count > QualcommHeaderSizeBeforePayload )
          {
              Data data = originalPayload.GetData( QualcommHeaderSizeBeforePayload );
              var newDataCollection = data.GetInternalData().ToList();
              newDataCollection.Add( ReducedMessageFormatIndicator );
              newDataCollection.Add( (byte)collectedMessages.Count );
              foreach( var item in collectedMessages )
              {
                  newDataCollection.AddRange( item );
              }
              Data newData = new Data( newDataCollection.ToArray() );
              // Resetting the window and clearing the blocks here means each block goes into
              // exactly one aggregate.
              timeOfLastCreation = time;
              collectedMessages.Clear();
              return newData;
          }
          // A payload no longer than the header yields empty Data and leaves the collected blocks
          // in place for a later attempt.
          return new Data();
      }

   #endregion

   #region private methods

      /// <summary>
      /// Reads the report version from the first byte after the header, returning 0 when the frame
      /// ends at or before that offset.
      /// </summary>
      private static byte ExtractReportversion( DataFrame dataFrame )
      {
          if( dataFrame.Length > QualcommHeaderSizeBeforePayload )
          {
              return dataFrame.Data[QualcommHeaderSizeBeforePayload];
          }
          return 0;
      }

      private static int LookupBlockSizeFromReportVersion( byte version )
      {
          return BlockSizeLookupTable.TryGetValue( version, out int blockSize ) ? blockSize : -1;
      }

   #endregion


   #region construction and destruction

      public DemapperAccumulator()
      {
          collectedMessages = new List<byte[]>();
      }

      static DemapperAccumulator()
      {
          BlockSizeLookupTable = new Dictionary<byte, int>()
          {
              { 1, BlockSizeReportVersion1 },
              { 2, BlockSizeReportVersion2 },
              { 22, BlockSizeReportVersion22 },
              { 23, BlockSizeReportVersion23 },
          };
      }

   #endregion
   }
}
