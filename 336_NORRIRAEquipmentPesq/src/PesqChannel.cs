using NORRIRA.Core.Trace;
using NORRIRA.Equipment.Framework;
using System;
using System.Collections.Generic;
using NORRIRA.ServiceModel.SettingsModel;
using System.Linq;
using NORRIRA.DataModel;
using NORRIRA.Configuration;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.ServiceModel;

namespace NORRIRA.Equipment.Pesq
{
    /// <summary>
    /// Channel for Pesq 
    /// </summary>
    [Serializable]
    public class PesqChannel : EquipmentChannel
    {
        private List<IPesqExecuterModule> m_executers;
        private string m_ueIdentity;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="equipmentChannelDescriptor"> the equipmentChannelDescriptor</param>
        /// <param name="settings">the settings</param>
        /// <param name="executerModules">a collection of IPesqExecuterModule</param>
        /// <param name="ueId">the ue Id</param>
        public PesqChannel(
            EquipmentChannelDescriptor equipmentChannelDescriptor, 
            PersistentSettingsBase settings,
            IEnumerable<IPesqExecuterModule> executerModules,
            string ueId)
            : base(equipmentChannelDescriptor, settings)
        {
            m_executers = new List<IPesqExecuterModule>();
            m_executers.AddRange(executerModules);
            m_ueIdentity = ueId;
        }

        /// <summary>
        /// Activate the channel 
        /// </summary>
        /// <param name="context">the context to the function AllSettingEnabled</param>
        protected override void OnActivate(SessionContext<ActivateDeactivateAllSettingsParameters> context)
        {
            this.ChannelState = ChannelState.Activating;
        }

        /// <summary>
        /// Deactivate the channel
        /// </summary>
        /// <param name="context">the context to the function AllSettingEnabled</param>
        protected override void OnDeactivate(SessionContext<ActivateDeactivateAllSettingsParameters> context)
        {
            this.ChannelState = ChannelState.Deactivated;
        }
        
        /// <summary>
        /// Registers the services of the channel's executers, whose frames the channel writes (written: nothing
        /// registered them).
        /// </summary>
        /// <param name="factory">the service factory of the channel</param>
        protected override void OnCreateService(IServiceFactory factory)
        {
            var services = new List<NORRIRA.IdentityRepository.ServiceIdentity>();
            foreach (IPesqExecuterModule executer in m_executers)
            {
                executer.WriteCallback = this.Write;
                executer.RegisterService(factory, services);
            }
        }

        /// <summary>
        /// Create the addition for the channel
        /// </summary>
        protected override void OnCreateAddition()
        {
            Tracer.Write(TraceCategory.Debug, TraceEventType.Information, "PESQ - Add addition to channel.");
            base.OnCreateAddition();

            //  add the addition
            this.AddAddition(new PesqAddition(m_ueIdentity, PesqPairManager.Instance));
        }

        /// <summary>
        /// Dispose
        /// </summary>
        /// <param name="disposing">Should be true if dispose is called from the dispose method otherwise false, that is if it is called from the finalize method.</param>
        protected override void OnDispose(Boolean disposing)
        {
            if (disposing)
            {
                PesqPairManager.Instance.RemoveUe(m_ueIdentity);
                if (m_executers != null)
                {
                    IEnumerable<IDisposable> disposables = from ex in m_executers where ex is IDisposable select ex as IDisposable;
                    foreach (IDisposable disposable in disposables)
                    {
                        disposable.Dispose();
                    }
                    m_executers.Clear();
                }
            }
            base.OnDispose(disposing);
        }
    }
}
