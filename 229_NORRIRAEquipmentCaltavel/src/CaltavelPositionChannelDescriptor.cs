/*
 * Serializable position channel descriptor for Caltavel, created with the position category and
 * the GPS channel producer identity, carrying scanner connection info in an internal property.
 */
using System;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

using ESFramework = NORRIRA.Equipment.Framework;

namespace NORRIRA.Equipment.Caltavel
{
    [Serializable]
    public class CaltavelPositionChannelDescriptor : ESFramework.EquipmentChannelDescriptor
    {
        ScannerConnectionInfo m_Scaninfo;

        public CaltavelPositionChannelDescriptor()
            : base(ChannelCategory.Position, NORRIRA.IdentityRepository.ProducerIdentity.CaltavelESGPSChannel)
        {
        }


        internal ScannerConnectionInfo ScannerInformation
        {
            get { return m_Scaninfo; }
            set { m_Scaninfo = value; }
        }




    }
}
