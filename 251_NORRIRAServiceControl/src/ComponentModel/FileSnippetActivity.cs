/*
 * A toolbox snippet backed by a script file: it loads the file through the shared script
 * serializer to supply the activities dropped onto the designer, lists itself under the
 * user-snippet category and creates an activity item that carries the file name.
 */
namespace NORRIRA.ServiceControl.ComponentModel
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Reflection;
    using System.Workflow.ComponentModel;
    using System.Workflow.Activities;
    using Domain.ServiceControl;
    using Properties;
    using Script;
    using ServiceControlScript = NORRIRA.ServiceControl.Script.ServiceControlScript;

    [ToolboxBitmap(typeof(SequenceActivity), "Resources.Sequence.png")]
    [ToolboxItem(typeof(FileSnippetActivityToolboxItem))]
    public partial class FileSnippetActivity : SnippetActivity
    {
        private string fileName;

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

        /// <summary>
        /// A file that fails to load yields an empty list. A workflow that is not a
        /// RootActivityBase is returned whole; otherwise its children are returned without the
        /// root.
        /// </summary>
        protected override IEnumerable<Activity> OnGetCompositeActivities(Action<ICollection> identificationHandler)
        {
            var activities = new List<Activity>();
            var script = new ServiceControlScript(ScriptSerializerService.Instance.ScriptSerializer);
            if (script.Load(FileName))
            {
                var root = script.Workflow as RootActivityBase;
                if (root == null)
                {
                    activities.Add(script.Workflow);
                }
                else
                {
                    foreach (var activity in root.Activities)
                    {
                        // Clears each child's private parent field by reflection so it no longer
                        // points at the loaded root and can be placed in another composite
                        // activity.
                        var field = activity.GetType().GetField("parent", BindingFlags.NonPublic | BindingFlags.Instance);
                        field.SetValue(activity, null);
                        activities.Add(activity);
                    }
                }
            }
            return activities;
        }

        protected override IEnumerable<string> OnGetCategories()
        {
            var categories = new List<string>();
            categories.Add(Resources.StringUserSnippetCategoryName);

            return categories;
        }

        protected override ActivityItem OnCreateActivityItem(IEnumerable<ActivityFilter> filters, IEnumerable<ActivityCategory> categories)
        {
            // The file name travels with the item so its toolbox item can load the same script
            // again.
            return new FileSnippetActivityItem(Name, Description, FileName, filters, categories);
        }

        private bool LoadSnippet()
        {
            var result = false;

            var script = new ServiceControlScript(ScriptSerializerService.Instance.ScriptSerializer);
            // Only IOException is caught, giving false; a load that returns false leaves Name and
            // Description unchanged.
            try
            {
                if (script.Load(FileName))
                {
                    Name = script.Name;
                    Description = script.Description;
                    result = true;
                }
            }
            catch (System.IO.IOException) { }

            return result;
        }
    }
}
