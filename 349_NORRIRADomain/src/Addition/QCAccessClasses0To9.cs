/*
 * Flags for access classes 0 to 9, one bit each from 0x001 to 0x200, so a set of classes combines
 * with bitwise OR; for example Class0 | Class3 | Class9 is 0x001 + 0x008 + 0x200 = 0x209.
 * NoDefineClass is zero, the value with no bit set.
 */
using System;
using NORRIRA.Configuration;
using NORRIRA.Domain.Properties;

namespace NORRIRA.Domain.Addition
{
    [Flags]
    public enum QCAccessClasses0To9
    {
        /// <summary>
        /// No class 0 to 9 is set.
        /// </summary>
        [LocalizedDescription("EnumNoDefineClass", typeof (Resources))] NoDefineClass = 0x000,
        [LocalizedDescription("EnumClass0", typeof (Resources))] Class0 = 0x001,
        [LocalizedDescription("EnumClass1", typeof (Resources))] Class1 = 0x002,
        [LocalizedDescription("EnumClass2", typeof (Resources))] Class2 = 0x004,
        [LocalizedDescription("EnumClass3", typeof (Resources))] Class3 = 0x008,
        [LocalizedDescription("EnumClass4", typeof (Resources))] Class4 = 0x010,
        [LocalizedDescription("EnumClass5", typeof (Resources))] Class5 = 0x020,
        [LocalizedDescription("EnumClass6", typeof (Resources))] Class6 = 0x040,
        [LocalizedDescription("EnumClass7", typeof (Resources))] Class7 = 0x080,
        [LocalizedDescription("EnumClass8", typeof (Resources))] Class8 = 0x100,
        /// <summary>
        /// Class9 is bit 9, the highest here, so all ten classes together are 0x3FF.
        /// </summary>
        [LocalizedDescription("EnumClass9", typeof (Resources))] Class9 = 0x200
    }
}
