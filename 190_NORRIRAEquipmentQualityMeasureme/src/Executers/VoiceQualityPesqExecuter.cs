/*
 * Voice quality executer labelled ITU_T_P862_1 that is routed through the base audio-source
 * selector without the count license gate, and whose attributes attach a repository license
 * identifier pair and the NORRIRA LicenseProvider; Create builds one for a channel, registers it
 * as IVoiceQualityExecuter, records the VoiceQuality service and adds it to the caller's disposal
 * list.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.Core.Trace;
using NORRIRA.IdentityRepository;
using NORRIRA.Domain.License;
using NORRIRA.Equipment.Framework;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Services;
using System.ComponentModel;

namespace NORRIRA.Equipment.QualityMeasurement.Executers
{
  [Serializable]
  [IdentityRepositoryLicense("{C2382046-BE50-4B62-8FE0-F97467ED6567}", "{ED0E7CF9-D34B-4A8C-A130-647F90F808F4}")]
  [LicenseProviderAttribute(typeof(NORRIRA.Domain.License.LicenseProvider))]
  public class VoiceQualityPesqExecuter : BaseVoiceQualityExecuter
  {
    #region Properties

    public override string ExecuterLabel
    {
      get { return MosAlgorithmType.ITU_T_P862_1.StringValue(); }
    }

    #endregion

    #region Creation

    internal static void Create(EquipmentChannel channel, IServiceFactory factory, List<NORRIRA.IdentityRepository.ServiceIdentity> services, List<IDisposable> executers)
    {
      var executer = new VoiceQualityPesqExecuter(channel);
      factory.RegisterExecuter<IVoiceQualityExecuter>(executer);
      services.Add(ServiceIdentity.VoiceQuality);
      executers.Add(executer);
    }

    protected VoiceQualityPesqExecuter(EquipmentChannel channel)
      : base(channel)
    {
      // Traces the AudioReference resource text under Signalling on each construction.
      Tracer.Write(TraceCategory.Signalling, TraceEventType.Information, Properties.Resources.AudioReference);
    }

    #endregion
  }
}
