namespace NORRIRA.Windows.RouteNavigatorModule.ViewModels
{
    /// <summary>
    /// Names of the properties the route view models read from a provider's and a channel's property collections,
    /// and of the properties they announce as changed. The header names are those the equipment writes
    /// (NORRIRA.Equipment.Framework.EquipmentPropertyLabels); the others are the names of the properties they stand for.
    /// </summary>
    internal static class PropertyNames
    {
        internal static class CommonHeader
        {
            // The equipment identity of a phone is its IMEI.
            internal const string EquipmentIdentity = "IMEI";
            internal const string Imsi = "IMSI";
            internal const string Revision = "Revision";
            internal const string MyPhoneNumber = "MyPhoneNumber";
            internal const string BuildDate = "BuildDate";
            internal const string BuildVersion = "BuildVersion";
            internal const string ManufacturerModelName = "ManufacturerModelName";
            internal const string ManufacturerRevision = "ManufacturerRevision";
            internal const string DiagnosticModelName = "DiagnosticModelName";
            internal const string DiagnosticRevision = "DiagnosticRevision";
            internal const string OnDeviceSupportedApkList = "OnDeviceSupportedApkList";
        }

        internal static class Recipient
        {
            internal const string SupportedTechnologyWedge = "SupportedTechnologyWedge";
            internal const string SupportedTechnologyCapture = "SupportedTechnologyCapture";
        }

        internal static class Channel
        {
            internal const string StreamerPortNumber = "StreamerPortNumber";
        }

        internal static class ICommon
        {
            internal const string Label = "Label";
        }

        internal static class IExecutable
        {
            internal const string IsOperational = "IsOperational";
        }

        internal static class RouteServiceProviderInformationModel
        {
            internal const string Label = "Label";
            internal const string Name = "Name";
            internal const string State = "State";
        }
    }
}
