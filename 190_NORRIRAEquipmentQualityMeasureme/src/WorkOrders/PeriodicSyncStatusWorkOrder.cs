/*
 * Holds a snapshot of audio sync status and reports it as a periodic frame. The constructor copies
 * the sync state and three layers of quality and correction values from a SyncStatusEventArgs.
 * Later event changes therefore do not reach the work order. Each enumeration of Frames builds one
 * new PeriodicSyncStatusFrame from that snapshot, timed by the base class's frame times.
 */
#region using
using System;
using System.Collections.Generic;

using NORRIRA.DataModel;
using NORRIRA.Equipment.Frames.QualityMeasurement;
using NORRIRA.Equipment.QualityMeasurement.Common.AudioSync;
using NORRIRA.IdentityRepository;
#endregion

namespace NORRIRA.Equipment.QualityMeasurement.WorkOrders
{
#pragma warning disable 3027
  public class PeriodicSyncStatusWorkOrder
    : BaseInstantWorkOrder
  {
    public PeriodicSyncStatusWorkOrder(
      Identity targetProviderInstanceIdentity,
      ProducerIdentity targetProducerIdentity,
      SyncStatusEventArgs syncStatus)
      : base(targetProviderInstanceIdentity, targetProducerIdentity)
    {
      // The double cast through byte matches the event's sync state to SyncStatus by numeric
      // value, not by name.
      this.AudioSyncronizationState = (SyncStatus)(byte)syncStatus.SyncState;
      this.Layer1Quality = syncStatus.Layer1Quality;
      this.Layer1Correction = syncStatus.Layer1Correction;
      this.Layer2Quality = syncStatus.Layer2Quality;
      this.Layer2Correction = syncStatus.Layer2Correction;
      this.Layer3Quality = syncStatus.Layer3Quality;
      this.Layer3Correction = syncStatus.Layer3Correction;
    }

    public override IEnumerable<Frame> Frames
    {
      get
      {
        // The frame starts six seconds before the latest frame time, but never before the earliest
        // one. For example, latest 12:00:10 and earliest 12:00:07 give 12:00:04, which is raised
        // to 12:00:07.
        var startTime = new UtcTime(this.LatestFrameTime.Time - TimeSpan.FromSeconds(6));
        if (startTime < this.EarliestFrameTime)
        {
          startTime = this.EarliestFrameTime;
        }

        // Exactly one frame is yielded per enumeration, built fresh each time from the current
        // frame times.
        yield return
          new PeriodicSyncStatusFrame(
            startTime,
            this.AudioSyncronizationState,
            this.Layer1Quality,
            this.Layer1Correction,
            this.Layer2Quality,
            this.Layer2Correction,
            this.Layer3Quality,
            this.Layer3Correction);
      }
    }

    protected override void OnDispose(bool disposing)
    {
      base.OnDispose(disposing);
    }

    #region private properties

    private SyncStatus AudioSyncronizationState { get; set; }

    private double Layer1Quality { get; set; }

    private long Layer1Correction { get; set; }

    private double Layer2Quality { get; set; }

    private long Layer2Correction { get; set; }

    private double Layer3Quality { get; set; }

    private long Layer3Correction { get; set; }

    #endregion
  }

#pragma warning restore 3027
}
