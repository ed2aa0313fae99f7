/*
 * Builds a PESQ service-provider channel for one UE identity, but only when DevicePesqSettings has
 * been assigned and PesqPairManager.Instance accepts the UE with those settings; otherwise it
 * returns null. Each accepted channel gets one count-license handler and a lazily built sequence
 * of four executer modules. All of these modules share the pair-manager singleton.
 * DevicePesqSettings must therefore be set before channels are requested, and disposal clears it
 * so later requests yield null.
 */
using System;
using System.Collections.Generic;
using Microsoft.Practices.Unity;
using NORRIRA.Business;
using NORRIRA.Configuration;
using NORRIRA.Core;
using NORRIRA.Core.Trace;
using NORRIRA.Core.Utilities;
using NORRIRA.Domain.Components;
using NORRIRA.Domain.License;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.Pesq.Settings;
using NORRIRA.Equipment.Pesq;
using NORRIRA.Equipment.QualityMeasurement;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;

namespace NORRIRA.Equipment.Pesq
{
    public class PesqFactory: IDisposableImpl
    {
        IUnityContainer container;

        public PesqFactory(IUnityContainer container)
        {
            this.container = container;
            DevicePesqSettings = null;
        }

        public PesqSettings DevicePesqSettings { get; set; }
       
        public ServiceProviderChannel CreatePesqChannel(
            EquipmentChannelDescriptor equipmentChannelDescriptor,
            PersistentSettingsBase persistentSettingsBase,
            Identity modelIdentity,
            Func<Type, IList<IAddition>> additions,
            string recurringIdentity,
            Func<ITracer, PhoneNumber> phoneNumberResolver,
            ILabelManager labelManager,
            IEquipmentMonitor equipmentMonitor)
        {
            // Product key for the count-license handler that both POLQA executers share.
            const string productType = "PESQ-UPDEQ-Endpoints_Count";

            PesqChannelDescriptor channelDescriptor =
                Enforce.ArgumentNoNullWhenAssigned<EquipmentChannelDescriptor, PesqChannelDescriptor>(equipmentChannelDescriptor, "equipmentChannelDescriptor");
            // All argument checks run before the pair manager is touched, so a rejected call
            // registers no UE.
            Enforce.ArgumentNotEqualTo(modelIdentity, Identity.Empty, "modelIdentity", "modelIdentity is unknown");
            Enforce.ArgumentNotNull(recurringIdentity, "recurringIdentity");
            Enforce.ArgumentNotNull(phoneNumberResolver, "phoneNumberResolver");
            Enforce.ArgumentNotNull(labelManager, "labelManager");
            Enforce.ArgumentNotNull(equipmentMonitor, "equipmentMonitor");

            PesqChannel pesqChannel = null;

            // With no settings assigned, nothing is registered and the result is null.
            if(DevicePesqSettings != null)
            {
                // The UE is registered first, and a channel is built only if the pair manager
                // reports success.
                if(PesqPairManager.Instance.AddUe(recurringIdentity, DevicePesqSettings))
                {
                    // The license is counted per channel instance, keyed by the descriptor's
                    // instance identity.
                    var handler = new CountLicenseHandler(productType, channelDescriptor.InstanceIdentity.ToString());
                    pesqChannel = new PesqChannel(
                        channelDescriptor,
                        persistentSettingsBase,
                        CreatePesqExecuter(
                            channelDescriptor,
                            modelIdentity,
                            recurringIdentity,
                            additions,
                            phoneNumberResolver,
                            handler,
                            labelManager,
                            equipmentMonitor,
                            container),
                            recurringIdentity);
                }
            }

            // Callers must handle null, which means either no settings or a UE the pair manager
            // did not accept.
            return pesqChannel;
        }

        protected override void OnDispose(bool disposing)
        {
            // After disposal, CreatePesqChannel always returns null until the settings are
            // assigned again.
            if (disposing)
                DevicePesqSettings = null;
        }

        /// <summary>
        /// Because this is an iterator, modules are only constructed when the sequence is
        /// enumerated, and each enumeration creates new instances.
        /// </summary>
        private static IEnumerable<IPesqExecuterModule> CreatePesqExecuter(
            PesqChannelDescriptor channelDescriptor,
            Identity modelIdentity,
            string ueIdentity,
            Func<Type, IList<IAddition>> additions,
            Func<ITracer, PhoneNumber> phoneNumberResolver,
            CountLicenseHandler polqaLicenseHandler,
            ILabelManager labelManager,
            IEquipmentMonitor equipmentMonitor,
            IUnityContainer container)
        {
            // The PESQ executer gets no license handler, unlike the two POLQA executers below.
            yield return new PesqExecuter(channelDescriptor, ueIdentity, additions, phoneNumberResolver, PesqPairManager.Instance);
            yield return new PolqaNbExecuter(channelDescriptor, ueIdentity, additions, phoneNumberResolver, PesqPairManager.Instance, polqaLicenseHandler);
            yield return new PolqaSwbExecutor(channelDescriptor, ueIdentity, additions, phoneNumberResolver, PesqPairManager.Instance, polqaLicenseHandler);
            // The session selector is the only module given the model identity, label manager,
            // equipment monitor and container.
            yield return new PesqVoiceQualitySessionSelector(channelDescriptor, modelIdentity, ueIdentity, additions, phoneNumberResolver, labelManager, equipmentMonitor, container);
        }
    }
}
