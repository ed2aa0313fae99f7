using System;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Framework;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Pesq
{
    /// <summary>
    /// The descriptor of a PESQ channel (written from its callers: the equipment detectors post one for their
    /// audio quality channel, PesqFactory creates the channel from it). Its frames are those of the PESQ DSP unit.
    /// </summary>
    [Serializable]
    public class PesqChannelDescriptor : EquipmentChannelDescriptor
    {
        public PesqChannelDescriptor(ChannelCategory channelCategory)
            : base(channelCategory, ProducerIdentity.PesqGsm)
        {
        }
    }
}
