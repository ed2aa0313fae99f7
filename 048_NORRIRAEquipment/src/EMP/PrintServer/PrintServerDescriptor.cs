/*
 * Defines a serializable channel descriptor whose only content is the PRINT_SERVER category and
 * PrintServer producer identity given to its base.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Framework;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.EMP.PrintServer
{
    [Serializable]
    public class PrintServerDescriptor : EquipmentChannelDescriptor
    {
        public PrintServerDescriptor() : base(ChannelCategory.PRINT_SERVER, ProducerIdentity.PrintServer)
        {
        }
    }
}
