/*
 * Wraps workflow validation results for display. It builds either a list holding one "no error"
 * message, or a list that maps each ValidationError to a model, which splits the error text at its
 * first colon into an activity name and a message.
 */
using System.Linq;
using System.Workflow.ComponentModel.Compiler;
using System.Collections.Generic;

namespace NORRIRA.ServiceControl.Designer.Models
{
    public class NoErrorModel
    {
        public NoErrorModel(string message)
        {
            Message = message;
        }

        public string Message { get; private set; }
    }

    internal class NoErrorsModel
    {
        public NoErrorsModel(NoErrorModel noError)
        {
            // Always holds exactly one entry, so a view can bind to the same Errors shape as
            // ValidationErrorsModel.
            Errors = new List<NoErrorModel> {noError};
        }

        public IEnumerable<NoErrorModel> Errors { get; private set; }
    }

    internal class ValidationErrorModel
    {
        private readonly ValidationError m_error;

        internal ValidationErrorModel(ValidationError error)
        {
            m_error = error;
        }

        public string Activity
        {
            // Expects ErrorText to contain a colon. For example, "Activity1: Missing value" gives
            // "Activity1".
            get { return m_error.ErrorText.Substring(0, m_error.ErrorText.IndexOf(':')); }
        }

        public string ErrorText
        {
            // Returns everything after the first colon, including any leading space, so the
            // example gives " Missing value". With no colon, IndexOf returns -1 and the whole text
            // is returned.
            get { return m_error.ErrorText.Substring(m_error.ErrorText.IndexOf(':') + 1); }
        }
    }

    internal class ValidationErrorsModel
    {
        private readonly ValidationErrorCollection m_errors;

        public ValidationErrorsModel(ValidationErrorCollection errors)
        {
            m_errors = errors;
        }

        public IEnumerable<ValidationErrorModel> Errors
        {
            // Select is deferred, so each enumeration builds new models from the collection's
            // current contents.
            get { return m_errors.Select(error => new ValidationErrorModel(error)); }
        }
    }
}
