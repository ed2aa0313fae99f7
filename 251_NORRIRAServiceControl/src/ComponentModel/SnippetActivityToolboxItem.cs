/*
 * Toolbox items that create snippet activities on the workflow designer. The base item asks the
 * overridable CreateComponentInstance for components, and when the first one is a SnippetActivity
 * it replaces the result with that snippet's composite activities, making their identifiers unique
 * against the designer's root activity. The file-based item supplies a FileSnippetActivity built
 * from a stored file name and carries that name through serialization.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Design;
using System.Diagnostics;

#endregion Using Directives

namespace NORRIRA.ServiceControl.ComponentModel {

    [Serializable]
    internal class SnippetActivityToolboxItem : ActivityToolboxItem {

        public SnippetActivityToolboxItem(Type type)
            : base(type) {
        }

        /// <summary>
        /// Overrides parent class method, creates components for new activity being added.
        /// </summary>
        protected override IComponent[] CreateComponentsCore(System.ComponentModel.Design.IDesignerHost designerHost) {
            // Fetched before creation so the callback below can use it for every collection it
            // receives.
            IIdentifierCreationService identifierService =
                (IIdentifierCreationService)designerHost.GetService(typeof(IIdentifierCreationService));

            // Goes through the virtual hook, so a derived item such as the file-based one decides
            // what gets created.
            IComponent[] newComponents = CreateComponentInstance(designerHost);

            // Ensure that sub-activities also get new identifiers, as this is not done by default.
            // Furthermore, ensure entire parent hierarchy has unique identifiers.

            if (newComponents.Length > 0 && newComponents[0] is SnippetActivity) {
                SnippetActivity snippetActivity = newComponents[0] as SnippetActivity;

                // Get all composite activities including the current snippet.
                List<IComponent> activityList = new List<IComponent>();

                // The callback makes the identifiers in each collection it is given unique within
                // the designer's root component, which is cast to CompositeActivity.
                foreach (Activity a in snippetActivity.GetCompositeActivities(delegate(System.Collections.ICollection col) {
                    identifierService.EnsureUniqueIdentifiers((CompositeActivity)designerHost.RootComponent, col);
                })) {
                    activityList.Add(a);
                }

                // Return all activities back to the Activity Workspace
                newComponents = activityList.ToArray();
            }
            // For an empty array or a first component that is not a snippet, the result from
            // CreateComponentInstance is returned unchanged.
            return newComponents;
        }


        /// <summary>
        /// Creates the components for the new activity.
        /// Derived classes override this method to supply their own components.
        /// </summary>
        protected virtual IComponent[] CreateComponentInstance(System.ComponentModel.Design.IDesignerHost designerHost) {
            // The default falls back to the standard ActivityToolboxItem creation for the type
            // this item was built with.
            return base.CreateComponentsCore(designerHost);
        }


        /// <summary>
        /// Serialization constructor used when the item is restored from a serialized toolbox.
        /// </summary>
        protected SnippetActivityToolboxItem(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context) {
        }
    }



    [Serializable]
    internal class FileSnippetActivityToolboxItem : SnippetActivityToolboxItem {

        /// <summary>
        /// Always registers FileSnippetActivity as the item type; only the file name varies between
        /// instances.
        /// </summary>
        public FileSnippetActivityToolboxItem(string fileName)
            : base(typeof(FileSnippetActivity)) {
            this.FileName = fileName;
        }

        private string fileName;
        public string FileName {
            get {
                return this.fileName;
            }
            // Private, so only the constructor and deserialization can set the file name.
            private set {
                this.fileName = value;
            }
        }

        /// <summary>
        /// Ignores the designer host and returns one new FileSnippetActivity built from the stored
        /// file name.
        /// </summary>
        protected override IComponent[] CreateComponentInstance(System.ComponentModel.Design.IDesignerHost designerHost) {
            IComponent[] results = new IComponent[1];
            results[0] = new FileSnippetActivity(FileName);

            return results;
        }

        /// <summary>
        /// Writes the name under the key "FileName", which DeserializeItem reads back, so both must
        /// use the same key.
        /// </summary>
        protected override void Serialize(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) {
            info.AddValue("FileName", FileName);
            base.Serialize(info, context);
        }

        protected override void Deserialize(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) {
            DeserializeItem(info);
            base.Deserialize(info, context);
        }

        /// <summary>
        /// Restores the file name on top of the base deserialization, so rebuilt items keep their
        /// file.
        /// </summary>
        private FileSnippetActivityToolboxItem(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context) {
            DeserializeItem(info);
        }


        private void DeserializeItem(System.Runtime.Serialization.SerializationInfo info) {
            object fileNameValue = info.GetValue("FileName", typeof(string));

            // A null stored value leaves FileName as it was instead of clearing it.
            if (fileNameValue != null) {
                this.FileName = (string)fileNameValue;
            }
        }
    }

}
