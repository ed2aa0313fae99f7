/*
 * Validates a snippet file name through IDataErrorInfo, and checks only the "FileName" column. A
 * non-empty name is joined with the snippets folder and ".xaml" and then resolved with FileInfo,
 * which stores the full path in FilePath as a side effect. An exception message from FileInfo
 * becomes the error text, and an empty name gets a resource message.
 */
using NORRIRA.Configuration;
using System;
using System.ComponentModel;
using System.IO;
using NORRIRA.ServiceControl.Designer.Properties;

namespace NORRIRA.ServiceControl.Designer
{
    public class SnippetNameValidator : IDataErrorInfo
    {
        private string m_fileName;
        private string m_filePath;

        /// <summary>
        ///     File name
        /// </summary>
        public string FileName
        {
            get { return m_fileName; }
            set { m_fileName = value; }
        }

        /// <summary>
        ///     File Path
        /// </summary>
        public string FilePath
        {
            get { return m_filePath; }
            private set { m_filePath = value; }
        }


        #region IDataErrorInfo Members

        /// <summary>
        ///     no error text
        /// </summary>
        public string Error
        {
            // Errors are reported only per property through the indexer.
            get { return string.Empty; }
        }

        public string this[string columnName]
        {
            get
            {
                // Null means valid, so any column other than "FileName" always passes.
                string errText = null;
                if (columnName == "FileName")
                {
                    if (!string.IsNullOrEmpty(FileName))
                    {
                        // For example, the name "MySnippet" becomes "MySnippet.xaml" inside
                        // ScriptSnippetsPath.
                        var filePath = Path.Combine(FileLocator.Instance.ScriptSnippetsPath, FileName) + ".xaml";
                        try
                        {
                            var file = new FileInfo(filePath);
                            // The FileInfo constructor checks the path's form but not whether the
                            // file exists. FilePath changes only when this succeeds, so a rejected
                            // name leaves the earlier value.
                            FilePath = file.FullName;
                        }
                        catch (Exception ex)
                        {
                            errText = ex.Message;
                        }
                    }
                    else
                    {
                        errText = Resources.SnippetNameValidationFailureText;
                    }
                }
                return errText;
            }
        }

        #endregion
    }
}
