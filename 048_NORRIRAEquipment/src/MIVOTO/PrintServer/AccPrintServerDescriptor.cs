/*
 * Describes the Acc print server channel as a platform channel with its producer identity. The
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
    public class AccPrintServerDescriptor : EquipmentChannelDescriptor
    {
        #region Methods

        #region Public

        public AccPrintServerDescriptor()
            : base(ChannelCategory.Platform, ProducerIdentity.AccPrintServer)
        {
        }

        #endregion Public
        #endregion Methods
    }
}
