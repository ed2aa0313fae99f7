/*
 * Exposes a COM-visible provider for post-processing mode. Mode is fixed at PostProcessing, and
 * IsActive mirrors _backplaneProvider. Every device, channel and phone query fills its out
 * parameter with zero, an empty string or null and returns 0. Apart from IsActive, callers get the
 * same answers whatever state the backplane is in.
 */
using System;
using System.Runtime.InteropServices;
using NORRIRA.DataModel;
using NORRIRA.Integration.Base;
using NORRIRA.Integration.Common;

namespace NORRIRA.Integration.PostProcessing
{
    [Guid("1A5BE569-8A93-48D4-9BB4-10CC22C4AF94")]
    [ComDefaultInterface(typeof(IEEBackplaneComponent))]
    [ComVisible(true)]
    public partial class PostProcessingServiceProvider
    {
        public Mode Mode
        {
            // Returns the same value on every call and reads no instance state.
            get { return Mode.PostProcessing; }
        }

        public bool IsActive
        {
            get
            {
                // Each read forwards to _backplaneProvider, so the result tracks that object's
                // current state.
                return _backplaneProvider.IsActive;
            }
        }

        #region device info
        public int GetPhoneIdentity(out int identity)
        {
            identity = 0;

            return 0;
        }

        public int GetPhoneModel(out string model)
        {
            model = string.Empty;

            return 0;
        }

        public int GetPhoneIMEI(out string imei)
        {
            imei = string.Empty;

            return 0;
        }

        public int GetPhoneIMSI(out string imsi)
        {
            imsi = string.Empty;

            return 0;
        }
        #endregion
        
        #region IEEServiceProviderInformation enum channel
        public int EnumServices(ChannelCategory channelCategory, out short exists)
        {
            // exists is a short rather than a bool, and it is 0 for every channelCategory value.
            exists = 0;

            return 0;
        }
        #endregion

        #region IEEServiceProviderInformation Phone Information
        public int GetPhoneNumber(out string phoneNumber)
        {
            phoneNumber = string.Empty;

            return 0;
        }

        public int GetPhoneFamily(out string family)
        {
            family = string.Empty;

            return 0;
        }

        public int GetPhoneManufacturer(out string manufacturer)
        {
            manufacturer = string.Empty;

            return 0;
        }

        public int GetalvoZoSystems(out VariantWrapper telraRex)
        {
            // The VariantWrapper out parameter is set to null, so callers must check telraRex
            // before using it.
            telraRex = null;

            return 0;
        }

        #endregion
    }
}
