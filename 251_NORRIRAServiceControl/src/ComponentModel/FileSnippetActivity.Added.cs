namespace NORRIRA.ServiceControl.ComponentModel
{
    using System.Collections.Generic;
    using System.IO;
    using Domain.ServiceControl;

    public partial class FileSnippetActivity
    {
        /// <summary>
        /// A snippet read from a script file; its name and description are those of the script.
        /// </summary>
        public FileSnippetActivity(string fileName)
            : base(Path.GetFileNameWithoutExtension(fileName), string.Empty)
        {
            FileName = fileName;
            LoadSnippet();
        }
    }

    public partial class FileSnippetActivityItem
    {
        public FileSnippetActivityItem(string name, string description, string fileName,
            IEnumerable<ActivityFilter> filters, IEnumerable<ActivityCategory> categories)
            : base(name, description, typeof(FileSnippetActivity), filters, categories, new List<ActivityItemLabel>())
        {
            FileName = fileName;
        }
    }

    public static partial class CustomTypeDescriptorHelper
    {
        private partial class AdditionalAttributesPropertyDescriptor
        {
            public AdditionalAttributesPropertyDescriptor(System.ComponentModel.PropertyDescriptor inner, System.Attribute[] attributes)
                : base(inner, attributes)
            {
                this.inner = inner;
                this.attributes = attributes;
            }
        }
    }
}
