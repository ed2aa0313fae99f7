using NORRIRA.Configuration;
using NORRIRA.Domain.Properties;

namespace NORRIRA.Domain.Addition
{
    /// <summary>
    /// Byte-backed, and each member's display text comes from its resource key.
    /// </summary>
    public enum HspaCapabilityType : byte
    {
        [LocalizedDescription("EnumR99", typeof (Resources))] R99 = 0x00,
        [LocalizedDescription("EnumHsdpa", typeof (Resources))] Hsdpa = 0x01,
        [LocalizedDescription("EnumHsupa", typeof (Resources))] Hsupa = 0x02,
        // The EMP/MIVOTO phone driver's (048) name for HSUPA (which comes with HSDPA).
        HsdpaHsupa = Hsupa
    }
}
