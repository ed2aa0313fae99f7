using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Equipment.ADB;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.Qualcomm.Executers;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Qualcomm.ProductConfiguration
{
    /// <summary>
    /// Factory for IChannelModules for PTT
    /// </summary>
    internal class PttFactory
    {
        /// <summary>
        /// The instance
        /// </summary>
        private static readonly PttFactory instance;

        /// <summary>
        /// The creator dictionary
        /// </summary>
        private readonly Dictionary<Identity, Creator> creatorDictionary;

        /// <summary>
        /// Delegate for creating channel module instances
        /// </summary>
        /// <param name="channelIdentity">The channel identity</param>
        /// <param name="equipmentDescriptor">The equipment descriptor</param>
        /// <param name="adbWrapper">The adb wrapper</param>
        /// <returns>IChannelModule instance</returns>
        internal delegate IEnumerable<IChannelModule> Creator(Identity channelIdentity, EquipmentDescriptor equipmentDescriptor, IAdbWrapper adbWrapper);

        /// <summary>
        /// Initializes the <see cref="PttFactory" /> class.
        /// </summary>
        static PttFactory()
        {
            instance = new PttFactory();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PttFactory" /> class
        /// </summary>
        internal PttFactory()
        {
            creatorDictionary = new Dictionary<Identity, Creator>();
            creatorDictionary.Add(IdentityRepository.Qualcomm.XT603, AdmiralExecuters);
            creatorDictionary.Add(IdentityRepository.Qualcomm.E6710, TorqueExecuters);
        }

        /// <summary>
        /// Gets sole instance of the factory
        /// </summary>
        internal static PttFactory Instance
        {
            get
            {
                return instance;
            }
        }

        /// <summary>
        /// Gets all executers to be installed in an AirInterchannel
        /// </summary>
        /// <param name="productIdentity">Product Identity</param>
        /// <param name="channelIdentity">Channel Identity</param>
        /// <param name="equipmentDescriptor">Equipment descriptor</param>
        /// <param name="creator">The Default IChannelModule creator</param>
        /// <param name="adbWrapper">The Android Device Bridge wrapper</param>
        /// <returns>IChannelModules</returns>
        internal IEnumerable<IChannelModule> GetExecuters(Identity productIdentity, Identity channelIdentity, EquipmentDescriptor equipmentDescriptor, Creator creator, IAdbWrapper adbWrapper)
        {
            Creator specificCreator;
            if (!creatorDictionary.TryGetValue(productIdentity, out specificCreator))
            {
                if (creator == null)
                {
                    return null;
                }
            }
            else
            {
                creator = specificCreator;
            }

            return creator(channelIdentity, equipmentDescriptor, adbWrapper);
        }

        /// <summary>
        /// Gets executers for a qualcomm device with admiral chipset
        /// </summary>
        /// <param name="channelIdentity">Channel Identity</param>
        /// <param name="equipmentDescriptor">Equipment descriptor</param>
        /// <param name="adbWrapper">The Android Device Bridge wrapper</param>
        /// <returns>Executers to be installed in an AirInterchannel</returns>
        [SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope", Justification = "Channel modules are disposed in AirInterfaceChannel")]
        private static IEnumerable<IChannelModule> AdmiralExecuters(Identity channelIdentity, EquipmentDescriptor equipmentDescriptor, IAdbWrapper adbWrapper)
        {
            var executers = new List<IChannelModule>();
            executers.Add(new PttStartCallExecuter(equipmentDescriptor.AndroidSerialNumber, adbWrapper));
            executers.Add(new PttEndCallExecuter(equipmentDescriptor.AndroidSerialNumber, adbWrapper));
            executers.Add(new PttStartTeamCallExecuter(equipmentDescriptor.AndroidSerialNumber, adbWrapper));
            executers.Add(new PttRequestFloorExecuter(equipmentDescriptor.AndroidSerialNumber, adbWrapper));
            executers.Add(new PttReleaseFloorExecuter(equipmentDescriptor.AndroidSerialNumber, adbWrapper));
            executers.Add(new PttSendAlertExecuter(equipmentDescriptor.AndroidSerialNumber, adbWrapper));
            executers.Add(new PttReceiveAlertExecuter(equipmentDescriptor.AndroidSerialNumber, adbWrapper) { DismissDialog = true });
            executers.Add(new PttAddRecipientExecuter(equipmentDescriptor.AndroidSerialNumber, adbWrapper));
            executers.Add(new PttPressPttButtonExecuter(equipmentDescriptor.AndroidSerialNumber, adbWrapper));
            executers.Add(new PttEnableExecuter(equipmentDescriptor.AndroidSerialNumber, adbWrapper));
            executers.Add(new PttDisableExecuter(equipmentDescriptor.AndroidSerialNumber, adbWrapper));
            return executers;
        }

        /// <summary>
        /// Gets executers for a qualcomm device with torque chipset
        /// </summary>
        /// <param name="channelIdentity">Channel Identity</param>
        /// <param name="equipmentDescriptor">Equipment descriptor</param>
        /// <param name="adbWrapper">The Android Device Bridge wrapper</param>
        /// <returns>Executers to be installed in an AirInterchannel</returns>
        private static IEnumerable<IChannelModule> TorqueExecuters(Identity channelIdentity, EquipmentDescriptor equipmentDescriptor, IAdbWrapper adbWrapper)
        {
            var executers = new List<IChannelModule>();
            executers.Add(new PttReceiveAlertExecuter(equipmentDescriptor.AndroidSerialNumber, adbWrapper));
            return executers;
        }
    }
}
