/*
 * Flags for access classes 10 to 15 as a separate set that starts again at bit 0: Class10 is 0x01
 * and Class15 is 0x20, so all six together are 0x3F.
 */
using System;
using System.ComponentModel;
using NORRIRA.Configuration;
using NORRIRA.Domain.Properties;

namespace NORRIRA.Domain.Addition
{
    [Flags]
    public enum QCAccessClasses10To15ControlType
    {
        /// <summary>
        /// None is zero and Browsable(false) keeps it out of property grids, so it is never offered
        /// as a choice.
        /// </summary>
        [LocalizedDescription("EnumNone", typeof (Resources))] [Browsable(false)] None = 0x00,
        [LocalizedDescription("EnumClass10", typeof (Resources))] Class10 = 0x01,
        [LocalizedDescription("EnumClass11", typeof (Resources))] Class11 = 0x02,
        [LocalizedDescription("EnumClass12", typeof (Resources))] Class12 = 0x04,
        [LocalizedDescription("EnumClass13", typeof (Resources))] Class13 = 0x08,
        [LocalizedDescription("EnumClass14", typeof (Resources))] Class14 = 0x10,
        [LocalizedDescription("EnumClass15", typeof (Resources))] Class15 = 0x20
    }
}
