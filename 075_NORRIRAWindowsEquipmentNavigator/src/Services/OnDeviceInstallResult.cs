/*
 * Holds the outcome of an on-device install: a success flag plus an error message, both fixed by
 * the constructor because their setters are private.
 */
namespace NORRIRA.Windows.EquipmentNavigatorModule.Services
{
    internal class OnDeviceInstallResult
    {
        private string errorMessage;

        private bool success;

        /// <summary>
        /// An omitted message defaults to an empty string, so a successful result carries no
        /// message.
        /// </summary>
        internal OnDeviceInstallResult(bool success, string errorMessage = "")
        {
            this.ErrorMessage = errorMessage;
            this.Success = success;
        }

        internal string ErrorMessage
        {
            get => this.errorMessage;
            private set => this.errorMessage = value;
        }

        internal bool Success
        {
            get => this.success;
            private set => this.success = value;
        }
    }
}
