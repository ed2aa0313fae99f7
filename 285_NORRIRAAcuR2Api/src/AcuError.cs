/*
 * Result codes for ACU device operations, from success through open, configuration, lookup and
 * response failures; zero means no error.
 */
using System.ComponentModel;
using NORRIRA.Configuration;

namespace NORRIRA.AcuR2Api
{
    [TypeConverter(typeof(EnumDescriptionConverter))]
    public enum AcuError
    {
        NoError = 0,

        [Description("Others Error")]
        OthersError = 1,

        InitDeviceFailure = 2,     

        UnableToOpenAcuDevice = 3,           

        ErrorWhileOpenAcuDevice = 4,         

        UnableToLoadConfiguration = 5,       

        AcuDeviceNotFoundOrNotAssociatedToUe = 6, 

        EmptyUeUsbIdentity = 7,

        DeviceNotResponding = 8,
    }
}
