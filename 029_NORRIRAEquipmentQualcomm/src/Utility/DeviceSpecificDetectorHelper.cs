using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using NORRIRA.Core.Trace;
using NORRIRA.Equipment.DeviceManager.DeviceDetection;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.Pesq;
using NORRIRA.Equipment.Qualcomm.Message;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Qualcomm.Utility
{
    /// <summary>
    /// A helper class for Device Detection.
    /// This class is not considered as a general helper class that should be used by other classes.
    /// </summary>
    class DeviceSpecificDetectorHelper
    {
        /// <summary>
        /// Identities for devices on which the grandparent of equipmentDetails.ParentDeviceIdentity
        /// should be set as its parent device identity.
        /// </summary>
        internal static List<NORRIRA.IdentityRepository.Identity> UsbHubDevices = new List<NORRIRA.IdentityRepository.Identity>
        {
            NORRIRA.IdentityRepository.Qualcomm.MC8795V
        };

        /// <summary>
        /// Dictionary which maps device identity and ADB helper commands which should execute on that device
        /// </summary>
        private static readonly Dictionary<NORRIRA.IdentityRepository.Identity, NorriraAdbDetectionHelperCommands> AdbDetectionHelperCommands = new Dictionary<Identity, NorriraAdbDetectionHelperCommands>()
        {
            { NORRIRA.IdentityRepository.Qualcomm.SmG900FqOdm, new NorriraAdbDetectionHelperCommands() },
            { NORRIRA.IdentityRepository.Qualcomm.SmG900iOdm, new NorriraAdbDetectionHelperCommands() },
            { NORRIRA.IdentityRepository.Qualcomm.SmG9008VOdm, new NorriraAdbDetectionHelperCommands() },
            { NORRIRA.IdentityRepository.Qualcomm.SmG9006VOdm, new NorriraAdbDetectionHelperCommands() },
            { NORRIRA.IdentityRepository.Qualcomm.SmG900FOdm, new NorriraAdbDetectionHelperCommands() },
            { NORRIRA.IdentityRepository.Qualcomm.SmG900POdm, new NorriraAdbDetectionHelperCommands() },
            { NORRIRA.IdentityRepository.Qualcomm.SmG900TOdm, new NorriraAdbDetectionHelperCommands() },
            { NORRIRA.IdentityRepository.Qualcomm.SmN910FOdm, new NorriraAdbDetectionHelperCommands() },
            { NORRIRA.IdentityRepository.Qualcomm.SmG386TOdm, new NorriraAdbDetectionHelperCommands() },
            { NORRIRA.IdentityRepository.Qualcomm.SmG900VOdm, new NorriraAdbDetectionHelperCommands() },
            { NORRIRA.IdentityRepository.Qualcomm.Sg304ShOdm, new NorriraAdbDetectionHelperCommands() },
            { NORRIRA.IdentityRepository.Qualcomm.SmN910TOdm, new NorriraAdbDetectionHelperCommands() },
            { NORRIRA.IdentityRepository.Qualcomm.SmN910GOdm, new NorriraAdbDetectionHelperCommands() },
            { NORRIRA.IdentityRepository.Qualcomm.SmG900R4Odm, new NorriraAdbDetectionHelperCommands() },
            { NORRIRA.IdentityRepository.Qualcomm.SmG901FOdm, new NorriraAdbDetectionHelperCommands() },
            { NORRIRA.IdentityRepository.Qualcomm.SmN9100Odm, new NorriraAdbDetectionHelperCommands() },
            { NORRIRA.IdentityRepository.Qualcomm.SmA500GOdm, new NorriraAdbDetectionHelperCommands() },
            { NORRIRA.IdentityRepository.Qualcomm.SmN900tOdm, new NorriraAdbDetectionHelperCommands() },
            { NORRIRA.IdentityRepository.Qualcomm.SmG900AOdm, new NorriraAdbDetectionHelperCommands() },

            // Additional devices should be added here which need any $ADB command to be executed when device get attached 
        };

        /// <summary>
        /// Explicit setter of device identity
        /// </summary>
        /// <param name="equipmentDescriptor">type NorriraEquipmentDescriptor which contains all the equipment information</param>
        internal static void SetGrandparentAsParentDeviceIdentity(EquipmentDescriptor equipmentDescriptor)
        {
            foreach (NORRIRA.DataModel.ChannelDescriptor channelDescriptor in equipmentDescriptor.ChannelDescriptors)
            {
                if (channelDescriptor.GetType() == typeof(PesqChannelDescriptor))
                {
                    var pesqDescriptor = (PesqChannelDescriptor)channelDescriptor;
                    var pesqChannelParentDeviceIdentity = GetParentDeviceId(pesqDescriptor.ParentDeviceIdentity);
                    pesqDescriptor.ParentDeviceIdentity = pesqChannelParentDeviceIdentity;
                    break;
                }
            }
        }

        internal static NorriraAdbDetectionHelperCommands GetCommands(NORRIRA.IdentityRepository.Identity identity)
        {
            NorriraAdbDetectionHelperCommands result;

            AdbDetectionHelperCommands.TryGetValue(identity, out result);

            return result;
        }

        /// <summary>
        /// Locate grandparent device instance ID from parent device instance ID
        /// </summary>
        /// <param name="deviceInstanceId">device instance ID of device from which grandparent device instance ID required</param>
        /// <returns>Return grandparent device instance ID. If it not able to locate grandparent device instance ID from
        /// parent device instance ID</returns>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "Protect detection")]
        private static string GetParentDeviceId(string deviceInstanceId)
        {
            string grandParentDeviceInstanceId = string.Empty;
            Tracer.Write(TraceCategory.Debug, TraceEventType.Verbose, "DeviceSpecificDetectorHelper.GetParentDeviceId(" +
                "Parameter - parentDeviceInstanceId = {0})", deviceInstanceId);

            uint devNode = 0;

            try
            {
                // Get parent PnPDevice instance handle
                if (NativeMethods.CM_Locate_DevNode(ref devNode, deviceInstanceId, 0) == NativeConstants.CrSuccess)
                {
                    uint grandParentDevNode = 0;

                    // Get grandparent from parent PnPDevice Instance handle
                    if (NativeMethods.CM_Get_Parent(ref grandParentDevNode, devNode, 0) == NativeConstants.CrSuccess)
                    {
                        var grandParentBuffer = new StringBuilder(1024);

                        // Get grandparent PnPDevice instance ID from grandparent PnPDevice instance handle
                        if (NativeMethods.CM_Get_Device_ID(grandParentDevNode, grandParentBuffer, (uint)grandParentBuffer.Capacity, 0)
                            == NativeConstants.CrSuccess)
                        {
                            grandParentDeviceInstanceId = grandParentBuffer.ToString();
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                Tracer.Write(TraceCategory.Debug, TraceEventType.Verbose, "DeviceSpecificDetectorHelper.GetParentDeviceId: Exception: {0}",
                    exception.Message);
            }

            Tracer.Write(TraceCategory.Debug, TraceEventType.Verbose, "DeviceSpecificDetectorHelper.GetParentDeviceId: " +
                "grandParentDeviceInstanceId = {0}", grandParentDeviceInstanceId);

            return grandParentDeviceInstanceId;
        }
    }
}
