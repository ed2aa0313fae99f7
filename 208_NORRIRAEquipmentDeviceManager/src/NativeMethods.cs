namespace NORRIRA.Equipment.DeviceManager.DeviceDetection
{
    using System;
    using System.Runtime.InteropServices;
    using System.Security.AccessControl;
    using System.Text;

    /// <summary>
    /// The Windows configuration manager (cfgmgr32), SetupDi (setupapi), registry (advapi32) and device notification
    /// (user32) calls that the device enumerator, the device information helper and the notification form make.
    /// </summary>
    public static class NativeMethods
    {
        public const int CR_SUCCESS = 0;

        public const int WM_DEVICECHANGE = 0x0219;
        public const int DBT_DEVICEARRIVAL = 0x8000;
        public const int DBT_DEVICEREMOVECOMPLETE = 0x8004;
        public const int DBT_DEVTYP_DEVICEINTERFACE = 0x00000005;
        public const int DEVICE_NOTIFY_ALL_INTERFACE_CLASSES = 0x00000004;
        public const int WS_EX_TOOLWINDOW = 0x00000080;
        public const int WS_POPUP = unchecked((int)0x80000000);

        /// <summary>
        /// CM_DRP_ values of the device node registry properties read through <see cref="CM_Get_DevNode_Registry_Property"/>.
        /// </summary>
        public enum DeviceProperty : uint
        {
            DeviceDescription = 0x00000001,
            HardwareId = 0x00000002,
            Class = 0x00000008,
            FriendlyName = 0x0000000D,
        }

        /// <summary>
        /// SPDRP_ values of the device registry properties read through <see cref="SetupDiGetDeviceRegistryProperty"/>.
        /// </summary>
        public enum SetupDiDeviceProperty : uint
        {
            DeviceDescription = 0x00000000,
            HardwareId = 0x00000001,
            FriendlyName = 0x0000000C,
            LocationPaths = 0x00000023,
        }

        /// <summary>
        /// DIGCF_ flags of <see cref="SetupDiGetClassDevs"/>.
        /// </summary>
        [Flags]
        public enum DigCf : uint
        {
            Default = 0x00000001,
            Present = 0x00000002,
            AllClasses = 0x00000004,
            Profile = 0x00000008,
            DeviceInterface = 0x00000010,
        }

        /// <summary>
        /// SP_DEVINFO_DATA.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct SpDevInfoData
        {
            public uint Size;
            public Guid ClassGuid;
            public uint DevInst;
            public IntPtr Reserved;
        }

        /// <summary>
        /// DEV_BROADCAST_DEVICEINTERFACE, followed in the message by the device interface name.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        public struct DEV_BROADCAST_DEVICEINTERFACE
        {
            public const int DBT_DEVTYP_DEVICEINTERFACE = NativeMethods.DBT_DEVTYP_DEVICEINTERFACE;

            /// <summary>
            /// The offset of dbcc_name: three DWORDs and the class GUID.
            /// </summary>
            public const int NameOffset = 12 + 16;

            public int dbcc_size;
            public int dbcc_devicetype;
            public int dbcc_reserved;
            public Guid dbcc_classguid;
            public short dbcc_name;

            public DEV_BROADCAST_DEVICEINTERFACE(int deviceType)
            {
                this.dbcc_size = Marshal.SizeOf(typeof(DEV_BROADCAST_DEVICEINTERFACE));
                this.dbcc_devicetype = deviceType;
                this.dbcc_reserved = 0;
                this.dbcc_classguid = Guid.Empty;
                this.dbcc_name = 0;
            }
        }

        [DllImport("cfgmgr32.dll", CharSet = CharSet.Unicode, EntryPoint = "CM_Locate_DevNodeW")]
        public static extern int CM_Locate_DevNode(ref uint devInst, string deviceId, uint flags);

        [DllImport("cfgmgr32.dll")]
        public static extern int CM_Get_Parent(ref uint parentDevInst, uint devInst, uint flags);

        [DllImport("cfgmgr32.dll")]
        public static extern int CM_Get_Child(ref uint childDevInst, uint devInst, uint flags);

        [DllImport("cfgmgr32.dll")]
        public static extern int CM_Get_Sibling(ref uint siblingDevInst, uint devInst, uint flags);

        [DllImport("cfgmgr32.dll", CharSet = CharSet.Unicode, EntryPoint = "CM_Get_Device_IDW")]
        public static extern int CM_Get_Device_ID(uint devInst, StringBuilder buffer, uint bufferLength, uint flags);

        [DllImport("cfgmgr32.dll", CharSet = CharSet.Unicode, EntryPoint = "CM_Get_DevNode_Registry_PropertyW")]
        public static extern int CM_Get_DevNode_Registry_Property(
            uint devInst, DeviceProperty property, IntPtr regDataType, StringBuilder buffer, ref uint length, uint flags);

        [DllImport("cfgmgr32.dll")]
        public static extern int CM_Get_DevNode_Status(ref uint status, ref uint problemNumber, uint devInst, uint flags);

        [DllImport("setupapi.dll", CharSet = CharSet.Unicode, EntryPoint = "SetupDiGetClassDevsW", SetLastError = true)]
        public static extern IntPtr SetupDiGetClassDevs(ref Guid classGuid, string enumerator, IntPtr parent, DigCf flags);

        [DllImport("setupapi.dll", SetLastError = true)]
        [return: MarshalAs(UnmanagedType.Bool)]
        public static extern bool SetupDiDestroyDeviceInfoList(IntPtr deviceInfoSet);

        [DllImport("setupapi.dll", SetLastError = true)]
        [return: MarshalAs(UnmanagedType.Bool)]
        public static extern bool SetupDiEnumDeviceInfo(IntPtr deviceInfoSet, uint memberIndex, ref SpDevInfoData deviceInfoData);

        [DllImport("setupapi.dll", CharSet = CharSet.Unicode, EntryPoint = "SetupDiGetDeviceInstanceIdW", SetLastError = true)]
        [return: MarshalAs(UnmanagedType.Bool)]
        public static extern bool SetupDiGetDeviceInstanceId(
            IntPtr deviceInfoSet, ref SpDevInfoData deviceInfoData, StringBuilder deviceInstanceId, uint deviceInstanceIdSize, ref uint requiredSize);

        [DllImport("setupapi.dll", CharSet = CharSet.Unicode, EntryPoint = "SetupDiClassGuidsFromNameW", SetLastError = true)]
        [return: MarshalAs(UnmanagedType.Bool)]
        public static extern bool SetupDiClassGuidsFromName(string className, ref Guid classGuidList, uint classGuidListSize, ref uint requiredSize);

        [DllImport("setupapi.dll", CharSet = CharSet.Unicode, EntryPoint = "SetupDiGetDeviceRegistryPropertyW", SetLastError = true)]
        [return: MarshalAs(UnmanagedType.Bool)]
        public static extern bool SetupDiGetDeviceRegistryProperty(
            IntPtr deviceInfoSet,
            ref SpDevInfoData deviceInfoData,
            SetupDiDeviceProperty property,
            ref uint propertyRegDataType,
            StringBuilder propertyBuffer,
            uint propertyBufferSize,
            ref uint requiredSize);

        [DllImport("setupapi.dll", SetLastError = true)]
        public static extern IntPtr SetupDiOpenDevRegKey(
            IntPtr deviceInfoSet, ref SpDevInfoData deviceInfoData, int scope, int hwProfile, int keyType, RegistryRights samDesired);

        [DllImport("advapi32.dll", CharSet = CharSet.Unicode, EntryPoint = "RegQueryValueExW")]
        public static extern int RegQueryValueEx(
            IntPtr key, string valueName, IntPtr reserved, out uint type, StringBuilder data, ref uint dataLength);

        [DllImport("advapi32.dll")]
        public static extern int RegCloseKey(IntPtr key);

        [DllImport("user32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        public static extern IntPtr RegisterDeviceNotification(IntPtr recipient, IntPtr notificationFilter, int flags);

        [DllImport("user32.dll", SetLastError = true)]
        [return: MarshalAs(UnmanagedType.Bool)]
        public static extern bool UnregisterDeviceNotification(IntPtr handle);
    }
}
