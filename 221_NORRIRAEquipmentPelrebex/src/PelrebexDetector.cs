using System;
using System.Collections.Generic;
using NORRIRA.Equipment.Framework;
using Microsoft.Ccr.Core;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.DataModel;
using NORRIRA.Configuration;
using NORRIRA.IdentityRepository;
using NORRIRA.Equipment.Pelrebex.AT;
using NORRIRA.Core;
using NORRIRA.Equipment.QualityMeasurement.Utils;
using NORRIRA.Equipment.AT;

namespace NORRIRA.Equipment.Pelrebex
{
    /// <summary>
    /// Pelrebex service provider 
    /// </summary>
    
    public partial class PelrebexDetector : AutoDetector
    {
        #region Private data
        private const string m_appleVid = "05AC";
        private IPortIdentifier m_portIdentifier;
        private bool m_atPortCreated;
        private bool m_logPortCreated;
        #endregion

        #region Methods

        /// <summary>
        /// This fuction will be invoked after detecting a equipment.  so here it is will try to generating the channnel descriptor .  
        /// </summary>
        /// <param name="channelType">channel category</param>
        /// <param name="responsePort">Channel port</param>
        /// <returns></returns>
        protected override IEnumerator<ITask> OnCreateChannelDescriptor(string channelType, Port<EquipmentChannelDescriptor> responsePort)
        {
            if (!m_atPortCreated)
            {
                responsePort.Post(
                    // The AT channel, which Pelrebex.AtSupervisor looks up; its producer (a guess) is the service one.
                    new EquipmentChannelDescriptor(ChannelCategory.AT, ProducerIdentity.Service, m_portIdentifier.AtPort,
                            new FriendlyName(), null));
                m_atPortCreated = true;
            }
            else
            {
                if (!m_logPortCreated)
                {
                    var descriptor = new PelrebexChannelDescriptor();
                    descriptor.PortName = m_portIdentifier.LogPort;
                    descriptor.AtPortName = m_portIdentifier.AtPort;

                    var disposablePort = m_portIdentifier as IDisposable;
                    if (disposablePort != null)
                    {
                        disposablePort.Dispose();
                    }
                    m_portIdentifier = null;

                    responsePort.Post(descriptor);
                    m_logPortCreated = true;
                }
                else
                {
                    responsePort.Post((EquipmentChannelDescriptor)null);
                }
            }
            yield break;
        }

        /// <summary>
        /// After call AutoDetect class OnDetect(), then it will invoke this mathod.
        /// This function will retrieve all the device informations using the IPortIdentifier interface and save in the message descriptor object.
        /// </summary>
        /// <param name="deviceInformation">Device information(device inter name, device description, vendor id, serial number)</param>
        /// <param name="responsePort">Equipment port</param>
        /// <returns></returns>
        protected override IEnumerator<ITask> OnDetect(DeviceInformation deviceInformation, Port<EquipmentDescriptor> responsePort)
        {
            yield return new IterativeTask<DeviceInformation>(
                deviceInformation,
                m_portIdentifier.Identify);

            EquipmentDescriptor equipmentDescriptor = null;

            var eequipmentDescriptorPort = new Port<EquipmentDescriptor>();
            yield return new IterativeTask<AutoDetector.DeviceData, Port<EquipmentDescriptor>>(
                new DeviceData(deviceInformation, typeof(Pelrebex)),
                eequipmentDescriptorPort,
                CreateEquipmentDescriptor);

            yield return Arbiter.Receive<EquipmentDescriptor>(
               false,
               eequipmentDescriptorPort,
               result =>
               {
                   equipmentDescriptor = result;
               });
            
            QualityMeasurement.Utils.QualityMeasurement.AddChannelDescriptors(equipmentDescriptor);
           
            responsePort.Post(equipmentDescriptor);
        }

        /// <summary>
        /// After call OnDection() funtion, this method will invoke. Crate an object of PelrebexDescriptor type and save in the port
        /// </summary>
        /// <param name="responsePort">Equipment port</param>
        /// <returns></returns>
        protected override IEnumerator<ITask> OnCreateEquipmentDescriptor(Port<EquipmentDescriptor> responsePort)
        {
            EquipmentDescriptor equipmentDescriptor = new PelrebexDescriptor();
            responsePort.Post(equipmentDescriptor);
            yield break;
        }

        /// <summary>
        /// After OnDection(), this method sets the model identity: if VendorId matches the Apple id it is set to iPhone, otherwise to Generic.
        /// Then it reads the IMEI and the modem version through the AT handler.
        /// </summary>
        /// <param name="equipmentDescriptor"></param>
        /// <param name="data"></param>
        /// <param name="responsePort">Equipment port</param>
        /// <returns></returns>
        protected override IEnumerator<ITask> OnUpdateEquipmentDescriptor(
            EquipmentDescriptor equipmentDescriptor,
            DeviceData data,
            Port<EquipmentDescriptor> responsePort)
        {

            if (data.DeviceInformation.VendorId == m_appleVid)
            {
                equipmentDescriptor.ModelIdentity = NORRIRA.IdentityRepository.Pelrebex.iPhone;
            }
            else
            {
                equipmentDescriptor.ModelIdentity = NORRIRA.IdentityRepository.Pelrebex.Generic;
            }

            if (m_portIdentifier.AtPort != null && m_portIdentifier.AtPort.Valid)
            {
                PelrebexAtSupervisor supervisor = new PelrebexAtSupervisor(m_portIdentifier.AtPort, PortRetainability.AlwaysOpen);

                supervisor.UseAtHandler(TimeSpan.FromSeconds(5), (PelrebexAtHandler atHandler) =>
                {
                    string result = atHandler.GetImei();

                    if (string.IsNullOrEmpty(result) == false)
                    {
                        equipmentDescriptor.IMEI = result;
                    }

                    result = atHandler.GetModemVersion();
                    if (string.IsNullOrEmpty(result) == false)
                    {
                        equipmentDescriptor.Revision = result;
                    }
                });
            }

            return base.OnUpdateEquipmentDescriptor(equipmentDescriptor, data, responsePort);
        }

        /// <summary>
        /// Dispose object
        /// </summary>
        protected override void OnDispose(bool disposing)
        {
        }

        #endregion
    }
}
