/*
 * Supplies the workflow designer loader with text readers and writers over files on disk, and
 * demands full trust both from classes that derive from it and from direct callers of its members.
 */
using System.IO;
using System.Workflow.ComponentModel.Design;
using System.Security.Permissions;

namespace NORRIRA.ServiceControl.Designer
{
    [PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
    public class Loader : WorkflowDesignerLoader
    {
        [PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
        public override TextReader GetFileReader(string filePath)
        {
            // FileMode.Open needs the file to already exist, and closing the returned reader also
            // closes its stream.
            return new StreamReader(new FileStream(filePath, FileMode.Open));
        }

        [PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
        public override TextWriter GetFileWriter(string filePath)
        {
            // FileMode.Create makes a new file or truncates an existing one.
            return new StreamWriter(new FileStream(filePath, FileMode.Create));
        }

        public override string FileName
        {
            [PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
            get { return string.Empty; }
        }
    }
}
