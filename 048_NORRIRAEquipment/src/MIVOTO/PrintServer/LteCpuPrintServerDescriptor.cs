/*
 * Describes the LteCpu print server channel as a platform channel with its producer identity. The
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
    public class LteCpuPrintServerDescriptor : EquipmentChannelDescriptor
    {
        #region Methods

        #region Public

        public LteCpuPrintServerDescriptor()
            : base(ChannelCategory.Platform, ProducerIdentity.LteCpuPrintServer)
        {
        }

        #endregion Public
        #endregion Methods
    }
}
