/*
 * Describes the Melvovo AT diagnostic channel, fixing its category to AT and its producer identity
 * in the constructor.
 */
namespace NORRIRA.Equipment.Melvovo {
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Equipment.Framework;
    using NORRIRA.IdentityRepository;

    [Serializable]
    public class MelvovoDiagnosticChannelDescriptor : EquipmentChannelDescriptor {
        internal MelvovoDiagnosticChannelDescriptor()
            : base(ChannelCategory.AT, ProducerIdentity.MelvovoATChannel) {
        }
    }
}
