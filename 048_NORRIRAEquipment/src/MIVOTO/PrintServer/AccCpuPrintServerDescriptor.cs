/*
 * Describes the AccCpu print server channel as a platform channel with its producer identity. The
 * parameterless constructor fixes both, so all instances describe the same channel.
 */
using System;

using NORRIRA.DataModel;
using NORRIRA.Domain.Addition;
using NORRIRA.Equipment.Framework;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;
using NORRIRA.ServiceModel.SettingsModel;

namespace NORRIRA.Equipment.MIVOTO.PrintServer
{
    [Serializable]
    public class AccCpuPrintServerDescriptor : EquipmentChannelDescriptor
    {
        #region Methods

        #region Public

        public AccCpuPrintServerDescriptor()
            : base(ChannelCategory.Platform, ProducerIdentity.AccCpuPrintServer)
        {
        }

        #endregion Public

        #endregion Methods
    }
}
