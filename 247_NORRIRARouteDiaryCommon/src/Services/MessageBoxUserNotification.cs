/*
 * Shows user messages as WPF message boxes owned by the main window, with the extra information on
 * a second line. Error and Notify block until OK is pressed, and Confirm returns the user's
 * choice.
 */
using System;
using System.Globalization;
using System.Windows;

namespace NORRIRA.RouteDiary.Common.Services
{
  public class MessageBoxUserNotification : IUserNotification
  {
    public void Error(string message, string additionalInformation = "")
    {
      string operationMessage = FormatMessage(message, additionalInformation);
      MessageBox.Show(Application.Current.MainWindow, operationMessage, "Error", MessageBoxButton.OK, MessageBoxImage.Error);
    }

    public void Notify(string message, string additionalInformation = "")
    {
      string operationMessage = FormatMessage(message, additionalInformation);
      MessageBox.Show(Application.Current.MainWindow, operationMessage, "Notification", MessageBoxButton.OK, MessageBoxImage.Information);
    }

    public bool Confirm(string query, string additionalInformation = "")
    {
      string operationMessage = FormatMessage(query, additionalInformation);
      // The caption is empty, and the result is true only when Yes is pressed.
      MessageBoxResult result = MessageBox.Show(Application.Current.MainWindow, operationMessage, "", MessageBoxButton.YesNo, MessageBoxImage.Question);
      return (result == MessageBoxResult.Yes);
    }

    static string FormatMessage(string query, string additionalInformation)
    {
      // The invariant culture keeps the format fixed. An empty additionalInformation still adds
      // the newline, so the text ends with a line break.
      return string.Format(CultureInfo.InvariantCulture, "{0}{1}{2}", query, Environment.NewLine, additionalInformation);
    }
  }
}
