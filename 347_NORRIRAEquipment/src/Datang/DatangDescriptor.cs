/*
 * Serializable equipment descriptor for Datang devices; its internal constructor sets the generic
 * Datang model identity, which detection may later replace with a product-specific one.
 */
using System;

using NORRIRA.DataModel;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.AT;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.Pesq;
using NORRIRA.IdentityRepository;
using NORRIRA.Core;

namespace NORRIRA.Equipment.Datang
{
    [Serializable]
    class DatangDescriptor : EquipmentDescriptor
    {
        internal DatangDescriptor()
        {
            ModelIdentity = IdentityRepository.Datang.Generic;
        }
    }
}
