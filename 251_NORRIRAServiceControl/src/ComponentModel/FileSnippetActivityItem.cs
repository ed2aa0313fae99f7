/*
 * Toolbox activity item for a file snippet that remembers the script file name.
 */
namespace NORRIRA.ServiceControl.ComponentModel
{
    using System.Drawing.Design;
    using Domain.ServiceControl;

    public partial class FileSnippetActivityItem : ActivityItem
    {
        string fileName;

        /// <summary>
        /// Hands the file name to the toolbox item so it can load the snippet's script.
        /// </summary>
        public override ToolboxItem CreateToolboxItem()
        {
            return new FileSnippetActivityToolboxItem(FileName);
        }

        public string FileName
        {
            get
            {
                return fileName;
            }
            private set
            {
                fileName = value;
            }
        }
    }
}
