/*
 * Describes the application interactive debug channel as a platform channel with its own producer
 * identity. The parameterless constructor fixes both, so every instance describes the same
 * channel.
 */
using System;
using System.Drawing.Design;

using NORRIRA.DataModel;
using NORRIRA.Equipment.Framework;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.MIVOTO.InteractiveDebug
{
    [Serializable]
    public class AppInteractiveDebugDescriptor : EquipmentChannelDescriptor
    {
        #region Methods

        #region Public

        public AppInteractiveDebugDescriptor()
            : base(ChannelCategory.Platform, ProducerIdentity.AppInteractiveDebug)
        {
        }

        #endregion Public

        #endregion Methods
    }
}
