/*
 * Direction tags for messages to or from the ACM device; zero marks an invalid direction.
 */
using System.ComponentModel;
using NORRIRA.Configuration;

namespace NORRIRA.AcuR2Api.Messages
{
    [TypeConverter(typeof(EnumDescriptionConverter))]
    public enum MessageDirectionCode
    {
        Invalid = 0,
        ToAcmDevice = 0x414D,
        FromAcmDevice  = 0x4D41,
    }
}
