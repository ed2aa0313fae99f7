using System;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Framework;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.EMP
{
    /// <summary>
    /// Written from its callers (the Dual-STE detector posts it for the legacy FDL port, the Dual-STE equipment makes an
    /// FdlChannel of it): the descriptor of the FDL trace channel. Guess: a debug channel of the TVP producer.
    /// </summary>
    [Serializable]
    public class FdlChannelDescriptor : EquipmentChannelDescriptor
    {
        public FdlChannelDescriptor()
            : base(ChannelCategory.Debug, ProducerIdentity.NorriraEqEmpTvp)
        {
        }
    }
}
