namespace NORRIRA.RouteFinder.Common
{
    using System.IO;

    /// <summary>
    /// Interface for dialog service.
    /// </summary>
    public interface IDialogService
    {
        /// <summary>
        /// Shows the directory select dialog.
        /// </summary>
        /// <param name="startingDirectory">The starting directory.</param>
        /// <returns>The selected directory or <c>null</c> if nothing was selected.</returns>
        DirectoryInfo ShowDirectorySelectDialog(DirectoryInfo startingDirectory);

        /// <summary>
        /// Determines whether the user perform the confirmed action.
        /// </summary>
        /// <param name="messageBoxText">The message box text.</param>
        /// <param name="messageBoxCaption">The message box caption.</param>
        /// <returns>
        ///   <c>true</c> if user confirmed action; otherwise, <c>false</c>.
        /// </returns>
        bool IsUserActionConfirmed(string messageBoxText, string messageBoxCaption);
    }
}
