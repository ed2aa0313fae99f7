using System;
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.Core.Trace;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.MIVOTO.DebugMux;
using NORRIRA.IdentityRepository;
using NORRIRA.Equipment.MIVOTO.InteractiveDebug.Additions;
using NORRIRA.Core;
using NORRIRA.Configuration;
using NORRIRA.ServiceModel;
using NORRIRA.Equipment;

namespace NORRIRA.Equipment.MIVOTO.InteractiveDebug
{
    using NORRIRA.Domain.ServiceModel;
    using NORRIRA.DataModel;
    using NORRIRA.Business;
    using NORRIRA.ServiceModel.SettingsModel;

    /// <summary>
    /// Base for interactive debug channels
    /// </summary>
    abstract partial class InteractiveDebugChannelBase : MIVOTOChannel
    {
        /// <summary>
        /// All interactive debug channles data provider IDs
        /// </summary>
        public enum OldDataProviderId
        {
            InteractiveDebugChannelId = 16,
            AccInteractiveDebugChannelId = 32,
            AppInteractiveDebugChannelId = 64,
            AccCpuInteractiveDebugChannelId = 1024,
            LteCpuInteractiveDebugChannelId = 2048,
            DatCpuInteractiveDebugChannelId = 4096
        }

        /// <summary>
        /// Gets data provider Id
        /// </summary>
        public abstract OldDataProviderId ChannelId { get; }

        /// <summary>
        /// Gets service provider type
        /// </summary>
        protected abstract String InteractiveDebugServiceProviderType { get; }

        /// <summary>
        /// Send interactive debug frame
        /// </summary>
        /// <param name="frame">frame to be sent</param>
        /// <returns>true if success, false otherwise</returns>
        public bool Send(InteractiveDebugFrame frame)
        {
            return base.Send((DataFrame)frame);
        }

        /// <summary>
        /// Channel activation timeout
        /// </summary>
        protected override double ActivationSupervisorTimeout
        {
            get { return 1000; }
        }

        /// <summary>
        /// Triggers after activation
        /// </summary>
        /// <param name="context">Session contex</param>
        protected override void OnActivate(SessionContext<ActivateDeactivateAllSettingsParameters> context)
        {
            bool activate = false;
            if ((ApplicationInfo.Instance.ApplicationSettings.DebugMuxChannels & DebugMuxChannelTypes.InteractiveDebug) == DebugMuxChannelTypes.InteractiveDebug)
            {
                activate = DataProviderConnect(context);
            }
            if (activate)
            {
                if (ChannelState == ChannelState.Activating)
                {
                    ChannelState = ChannelState.Activated;
                }
            }
            else
            {
                ChannelState = ChannelState.Idle;
            }
        }

        /// <summary>
        /// Triggers when creates additions
        /// </summary>
        override protected void OnCreateAddition()
        {
            base.OnCreateAddition();
            AddAddition(new TextAddition(this, Synchronizer, (int)ChannelId));
        }

        /// <summary>
        /// Triggers on incoming data
        /// </summary>
        /// <param name="bytes">data bytes</param>
        protected override void OnDataAvailable(byte[] bytes)
        {
            List<byte[]> packets = ParseIncomingData(bytes);

            foreach (byte[] packet in packets)
            {
                m_frameBuffer.AddData(packet);

                DataFrame idFrame = new InteractiveDebugFrame(m_frameBuffer.GetInternalData(), packet.GetLength(0));
                m_frameBuffer.TrimLeft(packet.GetLength(0));
                Write(idFrame);
            }
        }

        /// <summary>
        /// Gets service provider type
        /// </summary>
        internal override string ServiceProviderType
        {
            get { return InteractiveDebugServiceProviderType; }
        }

        /// <summary>
        /// Gets or sets cahnnel state
        /// </summary>
        internal ChannelState ChannelState
        {
            get
            {
                return base.ChannelState;
            }
            set
            {
                if (base.ChannelState != value)
                {
                    base.ChannelState = value;
                }
            }
        }

        private NORRIRA.Core.Data m_frameBuffer;
    }

    /// <summary>
    /// Acc cpu debug channel
    /// </summary>
    class AccCpuInteractiveDebugChannel : InteractiveDebugChannelBase
    {
        /// <summary>
        /// Constructs channel
        /// </summary>
        /// <param name="descriptor">channel descriptor</param>
        /// <param name="settings">channel settings</param>
        public AccCpuInteractiveDebugChannel(EquipmentChannelDescriptor descriptor, PersistentSettingsBase settings)
            : base(descriptor, settings)
        {
        }

        /// <summary>
        /// Gets data provider Id
        /// </summary>
        public override OldDataProviderId ChannelId
        {
            get { return OldDataProviderId.AccCpuInteractiveDebugChannelId; }
        }

        /// <summary>
        /// Гets service provider type
        /// </summary>
        protected override string InteractiveDebugServiceProviderType
        {
            get { return "ACC_CPU"; }
        }
    }

    /// <summary>
    /// Interactive Debug channel descriptor
    /// </summary>
    [Serializable]
    public class AccCpuInteractiveDebugDescriptor : EquipmentChannelDescriptor
    {
        /// <summary>
        /// Constructs descriptor
        /// </summary>
        public AccCpuInteractiveDebugDescriptor()
            : base(ChannelCategory.Layer3, ProducerIdentity.EricssonAB)
        {
        }
    }

    /// <summary>
    /// Acc interactive debug channel
    /// </summary>
    class AccInteractiveDebugChannel : InteractiveDebugChannelBase
    {
        /// <summary>
        /// Constructs channel
        /// </summary>
        /// <param name="descriptor">channel descriptor</param>
        /// <param name="settings">channel settings</param>
        public AccInteractiveDebugChannel(EquipmentChannelDescriptor descriptor, PersistentSettingsBase settings)
            : base(descriptor, settings)
        {
        }

        /// <summary>
        /// Gets data provider Id
        /// </summary>
        public override OldDataProviderId ChannelId
        {
            get { return OldDataProviderId.AccInteractiveDebugChannelId; }
        }

        /// <summary>
        /// Гets service provider type
        /// </summary>
        protected override string InteractiveDebugServiceProviderType
        {
            get { return "ACC"; }
        }
    }

    /// <summary>
    /// Interactive Debug channel descriptor
    /// </summary>
    [Serializable]
    public class AccInteractiveDebugDescriptor : EquipmentChannelDescriptor
    {
        /// <summary>
        /// Constructs descriptor
        /// </summary>
        public AccInteractiveDebugDescriptor()
            : base(ChannelCategory.Layer3, ProducerIdentity.EricssonAB)
        {
            
        }
    }

}
