/*
 * Creates and registers the voice quality executers for one equipment channel and keeps them so
 * they can be disposed together. CreateServices selects executers by the channel's producer
 * identity. For EtsiQualityMeasurement, each of the four executer types' Create methods registers
 * an executer with the factory, appends a VoiceQuality service identity and stores the executer.
 * The collected service identities are then registered in one call.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Core;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Equipment.Framework;
using NORRIRA.Domain.License;
using NORRIRA.Services;

namespace NORRIRA.Equipment.QualityMeasurement.Executers
{
  public class ExecuterFactory : IDisposableImpl
  {
    // --------------------------------------------------------------------------------
    #region Data members

    List<IDisposable> executers;

    #endregion

    // --------------------------------------------------------------------------------
    #region Methods

    public void CreateServices(EquipmentChannel channel, IServiceFactory factory)
    {
      // determine available services
      var serviceIdentities = new List<NORRIRA.IdentityRepository.ServiceIdentity>();

      // determine specific equipment
      ProducerIdentity producerIdentity = channel.ChannelDescriptor.ProducerIdentity;
      // Any other producer identity adds nothing, so an empty array is registered.
      switch (producerIdentity)
      {
        case ProducerIdentity.EtsiQualityMeasurement:        
          VoiceQualityNonintrusiveExecuter.Create(channel, factory, serviceIdentities, executers);
          VoiceQualityPesqExecuter.Create(channel, factory, serviceIdentities, executers);
          VoiceQualityPolqaNbExecuter.Create(channel, factory, serviceIdentities, executers);
          VoiceQualityPolqaSwbExecuter.Create(channel, factory, serviceIdentities, executers);
          break;
      }

      // For EtsiQualityMeasurement the array holds VoiceQuality four times, once per created
      // executer.
      factory.RegisterServices(serviceIdentities.ToArray());
    }
    #endregion

    // --------------------------------------------------------------------------------
    #region IDisposableImpl

    protected override void OnDispose(bool disposing)
    {
      if (disposing)
      {
        foreach (var executer in executers)
        {
          executer.Dispose();
        }

        executers.Clear();
      }
    }

    #endregion
  }
}
