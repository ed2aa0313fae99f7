/*
 * Persisted user settings for the TCP/IP packet dump message: whether it is enabled and what
 * packet size to use. Both properties read and write through the base indexer, keyed by
 * property-name constants on TcpIpPacketDumpMessage, so PersistentSettingsBase and
 * PersistentSettingsProvider handle storing and loading. The attributes control how a property
 * grid shows them, and PacketSize has a HiddenDependency on the enable flag with the value false.
 */
namespace NORRIRA.Equipment.Quavilor.Settings
{
    using System;
    using System.ComponentModel;
    using System.Configuration;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Security.Permissions;
    using NORRIRA.Configuration;
    using NORRIRA.Equipment.Quavilor.Messages.Ipc.DM.TcpIp;

    [Serializable]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    public class TcpIpMessagesSettings : PersistentSettingsBase
    {
        public TcpIpMessagesSettings()
        {
        }

        /// <summary>
        /// Hands instanceIdentity to PersistentSettingsBase; the parameterless constructor above
        /// relies on the base default instead.
        /// </summary>
        public TcpIpMessagesSettings(String instanceIdentity)
            : base(instanceIdentity)
        {
        }

        /// <summary>
        /// Returning an empty string keeps any display that relies on ToString blank for this
        /// object.
        /// </summary>
        public override String ToString()
        {
            return String.Empty;
        }
        
        [UserScopedSetting]
        [LocalizedDescription("IsTcpIpPacketDumpMessageEnabledDescription", typeof(Properties.Resources))]
        [Browsable(true)]
        [NotifyParentProperty(true)]
        [RefreshProperties(RefreshProperties.All)]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [LocalizedCategory("StringGeneralCategory", typeof(Properties.Resources))]
        [LocalizedDisplayName("IsTcpIpPacketDumpMessageEnabledName", typeof(Properties.Resources))]
        public Boolean IsTcpIpPacketDumpMessageEnabled
        {
            get
            {
                // The cast unboxes the stored value, so it has to be a Boolean; a null value or a
                // value of another type throws at this line.
                return (Boolean)this[TcpIpPacketDumpMessage.IsTcpIpPacketDumpMessageEnabledPropertyName];
            }
            set
            {
                this[TcpIpPacketDumpMessage.IsTcpIpPacketDumpMessageEnabledPropertyName] = value;
            }
        }

        [UserScopedSetting]
        [LocalizedDescription("PacketSizeDescription", typeof(Properties.Resources))]
        [LocalizedCategory("StringGeneralCategory", typeof(Properties.Resources))]
        [HiddenDependency("IsTcpIpPacketDumpMessageEnabled", false, typeof(EqualityDependencyEvaluator))]
        [LocalizedDisplayName("PacketSizeName", typeof(Properties.Resources))]
        [Browsable(true)]
        public Int32 PacketSize
        {
            get
            {
                // Same unboxing rule as above: only a boxed Int32 works here. No range check is
                // made, so zero or a negative size is stored as given.
                return (Int32)this[TcpIpPacketDumpMessage.PacketSizePropertyName];
            }
            set
            {
                this[TcpIpPacketDumpMessage.PacketSizePropertyName] = value;
            }
        }

        #region: Serialization :

        /// <summary>
        /// Deserialization constructor. The base restores the stored values first, and a null info
        /// is rejected only when IsCrossDomainSerialize(context) is true.
        /// </summary>
        protected TcpIpMessagesSettings(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            if (IsCrossDomainSerialize(context))
            {
                if (info == null)
                {
                    throw new ArgumentNullException("info");
                }
            }
        }

        /// <summary>
        /// LinkDemand requires the immediate caller to hold the SerializationFormatter permission,
        /// and all serialized state comes from base.GetObjectData.
        /// </summary>
        [SecurityPermission(SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.SerializationFormatter)]
        protected override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            if (IsCrossDomainSerialize(context))
            {
            }

            base.GetObjectData(info, context);
        }

        #endregion
    }
}
