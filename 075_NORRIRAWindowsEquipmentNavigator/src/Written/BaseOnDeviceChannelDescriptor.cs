using System;
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.Framework;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.OnDevice
{
    /// <summary>
    /// 036's on-device (ODM) channel descriptor as far as the installer (OnDeviceInstall) reads it: the APK files
    /// the device's ODM holds outdated, and the versions of a file on disk and on the device. 036 does not build
    /// yet, so 075 does not reference it; no descriptor here derives from this, and the installer then finds no ODM
    /// channel and installs without comparing versions, as it does for a device without one. When 036 builds, this
    /// file goes and 075 references 036, whose class holds these members.
    /// </summary>
    internal abstract class BaseOnDeviceChannelDescriptor : EquipmentChannelDescriptor
    {
        protected BaseOnDeviceChannelDescriptor(ChannelCategory channelCategory, ProducerIdentity producerIdentity)
            : base(channelCategory, producerIdentity)
        {
        }

        public abstract IEnumerable<string> ObsoleteApks { get; }

        public abstract Version GetLocalVersionForFile(string fileName);

        public abstract Version GetInstalledVersionForFile(string fileName);
    }
}
