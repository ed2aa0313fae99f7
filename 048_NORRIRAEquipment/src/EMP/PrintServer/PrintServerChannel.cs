/*
 * Defines a print server channel that takes all behaviour from PrintServerChannelBase, passing
 * descriptor and settings straight through and supplying only the service provider type.
 */
using NORRIRA.Equipment.Framework;
using NORRIRA.Configuration;
using NORRIRA.DataModel;
using NORRIRA.Services;

using System.Collections.Concurrent;
using NORRIRA.Domain.ServiceModel;

using NORRIRA.Domain.Equipment;
using NORRIRA.IdentityRepository;
using NORRIRA.Core;
using NORRIRA.ServiceModel;
using NORRIRA.Domain.Config;


namespace NORRIRA.Equipment.EMP.PrintServer
{
    class PrintServerChannel : PrintServerChannelBase
    {

        public PrintServerChannel(EquipmentChannelDescriptor descriptor, PersistentSettingsBase settings) : base(descriptor,settings) 
        {
        }

        /// <summary>
        /// The returned string is taken from EquipmentConstants, so every instance reports the same
        /// provider type.
        /// </summary>
        protected override string PrintServerServiceProviderType
        {
            get 
            {
                return EquipmentConstants.PrintServerServiceProviderType;
            }
        }


    }


}
