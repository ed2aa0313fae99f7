/*
 * Lets the user pick one file to open, or a file to save, through the standard Win32 dialogs. The
 * filter map is turned into the dialog's filter string, and the method returns a FileInfo for the
 * chosen path, or null when the user cancels.
 */
using Microsoft.Win32;
using System.Collections.Generic;
using System.IO;

namespace NORRIRA.ImagePositioning.Common
{
    public class FileDialogFileSelectorService : IFileSelectorService
    {
        public FileInfo SelectReadFile(Dictionary<string, IEnumerable<string>> filters)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Multiselect = false;
            dlg.Filter = SupportedFormats.CreateFileDialogFilterString(filters);

            FileInfo result = null;
            // ShowDialog returns a nullable bool, and comparing it to true counts both false and
            // null as a cancel, so result stays null in those cases.
            if (dlg.ShowDialog() == true)
            {
                result = new FileInfo(dlg.FileName);
            }

            return result;
        }

        public FileInfo SelectWriteFile(Dictionary<string, IEnumerable<string>> filters, DirectoryInfo initialDirectory = null, string suggestedName = null)
        {
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = SupportedFormats.CreateFileDialogFilterString(filters);
            // The initial directory and the suggested name are applied only when given, so null
            // leaves the dialog's own defaults.
            if (initialDirectory != null)
            {
                dlg.InitialDirectory = initialDirectory.FullName;
            }
            if (suggestedName != null)
            {
                dlg.FileName = suggestedName;
            }
            FileInfo result = null;
            if (dlg.ShowDialog() == true)
            {
                result = new FileInfo(dlg.FileName);
            }

            return result;
        }
    }
}
