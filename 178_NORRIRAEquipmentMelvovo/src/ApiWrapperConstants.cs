// Written from its caller, Products/Product.cs (it stood nowhere): how the Melvovo device names its maker and product,
// by which the product list tells the models apart. The values are guesses (nothing on this machine gives them).
namespace NORRIRA.Equipment.Melvovo
{
    internal static class ApiWrapperConstants
    {
        // The maker's id of the devices sold under another name (Generic, SQN3010A).
        internal const string OemId = "Melvovo OEM";

        internal static class DeviceInfo
        {
            internal const string VendorId = "Melvovo";

            internal const string ProductId = "Melvovo LTE";
        }
    }
}
