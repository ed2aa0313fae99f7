/*
 * Reports one preset audio MOS downlink result as a frame. The constructor only stores the source,
 * algorithm, delay, result type and MOS value. OnStart turns them into a single
 * AudioMosDownlinkFrame stamped with LatestFrameTime, and only then calls the base start. Frames
 * stays empty until that has run.
 */
#region using
using System.Collections.Generic;

using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Frames.QualityMeasurement;
using NORRIRA.Equipment.Frames.QualityMeasurement.Enums;
using NORRIRA.Equipment.QualityMeasurement.Common.AudioSync;
using NORRIRA.IdentityRepository;
#endregion

namespace NORRIRA.Equipment.QualityMeasurement.WorkOrders
{
#pragma warning disable 3027

  [System.CLSCompliant(false)]
  public class AudioMosDownlinkInstantWorkOrder
    : BaseInstantWorkOrder
  {
    public AudioMosDownlinkInstantWorkOrder(
      Identity targetProviderInstanceIdentity,
      MediaSource source,
      MosAlgorithmType mosAlgorithmType,
      int delay,
      MosResultType resultType,
      float mosValue)
      : base(targetProviderInstanceIdentity, ProducerIdentity.QualityMeasurement)
    {
      Source = source;
      AlgorithmType = mosAlgorithmType;
      Delay = delay;
      ResultType = resultType;
      MosValue = mosValue;
    }

    /// <summary>
    /// Yields nothing before OnStart has set ResultFrame, and at most one frame afterwards.
    /// </summary>
    public override IEnumerable<Frame> Frames
    {
      get
      {
        if (ResultFrame != null)
        {
          yield return ResultFrame;
        }
      }
    }

    protected override void OnStart()
    {
      // LatestFrameTime is passed in three time positions, so every timestamp in the frame is the
      // same. An empty string and null fill two fields, and Delay goes last.
      this.ResultFrame =
        new AudioMosDownlinkFrame(
          LatestFrameTime, 
          Source, 
          AlgorithmType,
          ResultType,
          MosValue, 
          string.Empty, LatestFrameTime, LatestFrameTime,
          null, 
          Delay);
      base.OnStart();
    }

    #region private properties

    private MediaSource Source { get; set; }

    private MosAlgorithmType AlgorithmType { get; set; }

    private int Delay { get; set; }

    private MosResultType ResultType { get; set; }

    private float MosValue { get; set; }

    private Frame ResultFrame { get; set; }

    #endregion

  }

#pragma warning restore 3027
}
