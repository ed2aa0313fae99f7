using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.Qualcomm.Additions;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Qualcomm.ProductConfiguration
{
    public class MsmInterfaceModeControlFactory
    {
        /// <summary>
        /// The instance
        /// </summary>
        private static readonly MsmInterfaceModeControlFactory InstanceField;

        /// <summary>
        /// The creator dictionary
        /// </summary>
        private readonly Dictionary<Identity, Creator> creatorDictionary;

        /// <summary>
        /// Delegate for creating channel module instances
        /// </summary>
        /// <returns>IChannelModule instance</returns>
        internal delegate IChannelModule Creator();

        /// <summary>
        /// Gets sole instance of the creator
        /// </summary>
        internal static MsmInterfaceModeControlFactory Instance
        {
            get
            {
                return InstanceField;
            }
        }

        /// <summary>
        /// Gets the addition
        /// </summary>
        /// <param name="productIdentity">The product identity</param>
        /// <param name="defaultCreator">The default creator</param>
        /// <returns>Configured addition</returns>
        internal IChannelModule GetAddition(Identity productIdentity, Creator defaultCreator = null)
        {
            Creator creator = defaultCreator;
            Creator originalCreator;
            if (creatorDictionary.TryGetValue(productIdentity, out originalCreator))
            {
                creator = originalCreator;
            }
            else
            {
                if (creator == null)
                {
                    return null;
                }
            }

            return creator();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MsmInterfaceModeControlFactory" /> class.
        /// </summary>
        [SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope", Justification = "Disposed in AirInterfaceChannel")]
        private MsmInterfaceModeControlFactory()
        {
            creatorDictionary = new Dictionary<Identity, Creator>();
            creatorDictionary.Add(IdentityRepository.Qualcomm.MC7710, () => new MsmInterfaceModeSierraAddition(Strings.MsmInterfaceModeControl, Strings.MsmInterfaceModeControlAdded1xRttOverwritten));
            creatorDictionary.Add(IdentityRepository.Qualcomm.MC7710QMI, () => new MsmInterfaceModeSierraAddition(Strings.MsmInterfaceModeControl, Strings.MsmInterfaceModeControlAdded1xRttOverwritten));
        }

        /// <summary>
        /// Initializes the <see cref="MsmInterfaceModeControlFactory" /> class.
        /// </summary>
        static MsmInterfaceModeControlFactory()
        {
            InstanceField = new MsmInterfaceModeControlFactory();
        }
    }
}
