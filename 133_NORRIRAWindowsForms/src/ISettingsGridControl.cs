using System;
using System.ComponentModel;
using Microsoft.Practices.EnterpriseLibrary.Validation;

namespace NORRIRA.Windows.Forms
{
    /// <summary>
    /// A control that shows settings for editing, validates them and saves, reloads or resets them.
    /// </summary>
    public interface ISettingsGridControl : INotifyPropertyChanged
    {
        object SelectedObject { get; set; }

        event EventHandler SelectedObjectsChanged;

        bool IsValid { get; }

        ValidationResults ValidateObject(bool visible);

        ValidationResults ValidateObject(bool visible, string ruleSet);

        bool ValidateAndSave();

        void ReloadSettings();

        void ResetSettings();
    }

    /// <summary>
    /// An edit control that shows the category grid's validation text.
    /// </summary>
    internal interface ICategoryGridErrorProvider
    {
        void UpdateErrorText(string text);
    }
}
