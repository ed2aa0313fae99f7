/*
 * Thin wrappers over MessageBox.Show that fix the button set, icon and default result for each
 * kind of message. Callers pass the caption first, and the wrappers reorder it after the message
 * when calling MessageBox.Show.
 */
using System.Windows;

namespace NORRIRA.SettingsManager
{
    internal static class MessageHelper
    {
        /// <summary>
        /// Displays a warning message.
        /// </summary>
        internal static MessageBoxResult ShowWarning(string caption, string message)
        {
            // Cancel is the default result, so pressing Enter declines the warning instead of
            // accepting it.
            return MessageBox.Show(
                message
                , caption
                , MessageBoxButton.OKCancel
                , MessageBoxImage.Warning
                , MessageBoxResult.Cancel);
        }

        /// <summary>
        /// Displays a question.
        /// </summary>
        internal static MessageBoxResult ShowQuestion(string caption, string message)
        {
            // Yes is the default result, so pressing Enter confirms the question.
            return MessageBox.Show(
                message
                , caption
                , MessageBoxButton.YesNo
                , MessageBoxImage.Question
                , MessageBoxResult.Yes);
        }

        /// <summary>
        /// Displays an information message.
        /// </summary>
        internal static MessageBoxResult ShowInformation(string caption, string message)
        {
            // ManageBackupsDialog uses this to tell the user why a close request was refused while
            // a restore or clear is running.
            return MessageBox.Show(
                message
                , caption
                , MessageBoxButton.OK
                , MessageBoxImage.Information
                , MessageBoxResult.OK);
        }

        /// <summary>
        /// Displays an error message.
        /// </summary>
        internal static MessageBoxResult ShowError(string caption, string message)
        {
            return MessageBox.Show(
                message
                , caption
                , MessageBoxButton.OK
                , MessageBoxImage.Error
                , MessageBoxResult.OK);
        }
    }
}
