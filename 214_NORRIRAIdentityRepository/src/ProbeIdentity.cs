/*
 * Fixes each probe kind's number, which COM clients also see; code naming RTU or MTU still
 * compiles, with a warning.
 */
using System;
using System.Runtime.InteropServices;

namespace NORRIRA.IdentityRepository
{
    [ComVisible(true)]
    public enum ProbeIdentity 
    {
        None = 0,
        Investigation = 1,
        PhoneVerification = 2,
        [Obsolete("RTU is obsolete, use Automatic instead")]
        RTU = 3,
        [Obsolete("MTU is obsolete, use Automatic instead")]
        MTU = 4,
        Pocket = 5,
        Symphony = 6,
        Automatic = 7,
        CommonProbeSoftware = 8,
        MonitorMaster = 9,
        InvestigationDriveTester = 10,
        DeviceApi = 11,
        /// <summary>
        /// Test members start at 0x1000 (4096), clear of the regular 0 to 11.
        /// </summary>
        Test1 = 0x1000, 
        Test2 = 0x1001, 
        Test3 = 0x1002    
    }
}
