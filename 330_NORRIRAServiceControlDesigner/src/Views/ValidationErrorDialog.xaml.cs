/*
 * Shows a modal window with the result of workflow validation. On success it binds a NoErrorModel
 * built from the success message, and otherwise it binds the error collection itself. Both public
 * methods set the title and label text, then block in ShowDialog. Both create the dialog through
 * the private constructor, which sets the data model first.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Workflow.ComponentModel.Compiler;
using NORRIRA.ServiceControl.Designer.Models;

namespace NORRIRA.ServiceControl.Designer.Views
{
    public partial class ValidationErrorDialog : Window
    {
        public static void ShowValidationErrorOrSuccess(string caption, string errorMessage, string successMessage, ValidationErrorCollection errors)
        {
            // A null errors collection throws here, and HasErrors ignores warnings, so a
            // collection holding only warnings takes the success path.
            if (!errors.HasErrors)
            {
                ValidationErrorDialog dialog = new ValidationErrorDialog(new NoErrorModel(successMessage))
                {
                    Title = caption
                };

                dialog.m_labelText.Content = successMessage;
                dialog.ShowDialog();
            }
            else
            {
                ShowValidationErrors(caption, errorMessage, errors);
            }
        }
        
        public static void ShowValidationErrors(string caption, string errorMessage, ValidationErrorCollection errors)
        {
            ValidationErrorDialog dialog = new ValidationErrorDialog(errors)
            {
                Title = caption
            };

            dialog.m_labelText.Content = errorMessage;
            dialog.ShowDialog();
        }
        private ValidationErrorDialog(object dataModel)
        {
            DataContext = dataModel;
            InitializeComponent();
        }
    }
}
