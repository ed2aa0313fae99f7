/*
 * Voice quality executer labelled Polqa_SWB that inherits the count license gate, so sessions
 * whose source is not PcmG711u need a reserved license; Create builds one for a channel, registers
 * it as IVoiceQualityExecuter, records the VoiceQuality service and adds it to the caller's
 * disposal list.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.Core.Trace;
using NORRIRA.IdentityRepository;
using NORRIRA.Equipment.Framework;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Services;

namespace NORRIRA.Equipment.QualityMeasurement.Executers
{
  [Serializable]
  public class VoiceQualityPolqaSwbExecuter : BaseVoiceQualityPolqaExecuter
  {
    #region Properties

    public override string ExecuterLabel
    {
      get { return MosAlgorithmType.Polqa_SWB.StringValue(); }
    }

    #endregion

    #region Creation

    internal static void Create(EquipmentChannel channel, IServiceFactory factory, List<NORRIRA.IdentityRepository.ServiceIdentity> services, List<IDisposable> executers)
    {
      var executer = new VoiceQualityPolqaSwbExecuter(channel);
      factory.RegisterExecuter<IVoiceQualityExecuter>(executer);
      services.Add(ServiceIdentity.VoiceQuality);
      executers.Add(executer);
    }

    /// <summary>
    /// Protected, so outside code goes through Create, which also registers the instance; the trace
    /// write happens on each construction.
    /// </summary>
    protected VoiceQualityPolqaSwbExecuter(EquipmentChannel channel)
      : base(channel)
    {
      Tracer.Write(TraceCategory.Signalling, TraceEventType.Information, Properties.Resources.AudioReference);
    }

    #endregion
  }
}
