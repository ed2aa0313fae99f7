/*
 * Describes one detected DRT unit as equipment by keeping its connection info and the model
 * identity the detector chose, and names DRT as the provider instance type.
 */
namespace NORRIRA.Equipment.DRT
{
    using System;
    using NORRIRA.Equipment.DRT.API.Adapter;
    using NORRIRA.Equipment.Framework;
    using NORRIRA.IdentityRepository;

    [Serializable]
    public class DRTDescriptor : EquipmentDescriptor
    {
        private UnitConnectionInfo unitInfo;

        internal DRTDescriptor(UnitConnectionInfo info, Identity service)
        {
            this.UnitInfo = info;
            base.ModelIdentity = service;
            this.ProviderInstanceType = typeof(DRT);
        }

        public UnitConnectionInfo UnitInfo
        {
            get
            {
                return this.unitInfo;
            }
            internal set
            {
                this.unitInfo = value;
            }
        }
    }
}
