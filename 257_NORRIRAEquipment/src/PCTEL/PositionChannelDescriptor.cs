namespace NORRIRA.Equipment.PCTEL
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Equipment.Framework;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// PositionChannelDescriptor class.
    /// </summary>
    [Serializable]
    public class PositionChannelDescriptor : EquipmentChannelDescriptor
    {
        internal PositionChannelDescriptor()
          : base(ChannelCategory.Position, ProducerIdentity.PctelPosition)
        {
        }

        // Written (it stood nowhere; the descriptor adds the scanner's GPS with it): on the scanner's port.
        internal PositionChannelDescriptor(PortName portName)
          : this()
        {
            PortName = portName;
        }
    }
}
