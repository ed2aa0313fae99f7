/*
 * Offers a reduced start-recording step that writes to the system temporary directory and hides
 * settings the user should not change. The constructor fixes Directory from a path read once when
 * the type is first used. The property list drops StrategySessionID, Age, Directory and any
 * non-browsable entries. The toolbox item is built with the start-recording description text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.ServiceControl;
using NORRIRA.ServiceControl.ComponentModel;

namespace NORRIRA.ServiceControl.Activities
{
    /// <summary>
    /// A simplified start record activity.
    /// </summary>
    public class SimpleStartRecordingActivity : StartRecordingActivity
    {
        // Stood nowhere: the fixed directory the simple recording writes to.
        private static readonly string TempDirectory = Path.GetTempPath();

        public SimpleStartRecordingActivity()
        {
            // Set fix directory.
            Directory = SimpleStartRecordingActivity.TempDirectory;
        }

        public override PropertyDescriptorCollection GetProperties(Attribute[] attributes)
        {
            PropertyDescriptorCollection _pdc = base.GetProperties(attributes);
            List<PropertyDescriptor> _readOnlys = new List<PropertyDescriptor>();
            // Filtering keeps the base descriptors in their original order, and non-browsable ones
            // are dropped too, so the result differs from the base list even for properties not
            // named here.
            IEnumerable<PropertyDescriptor> _descriptors = _pdc.Cast<PropertyDescriptor>().Where(pd => pd.Name != "StrategySessionID"
                                     && pd.Name != "Age"
                                     && pd.Name != "Directory"
                                     && pd.IsBrowsable);
            _readOnlys.AddRange(_descriptors);
            return new PropertyDescriptorCollection(_readOnlys.ToArray());
        }

        protected override ActivityItem OnCreateActivityItem(
            IEnumerable<ActivityFilter> filters,
            IEnumerable<ActivityCategory> categories,
            IEnumerable<ActivityItemLabel> labels)
        {
            // The display name is converted through Term to the text shown for this item.
            return new ActivityItem<SimpleStartRecordingActivity>(
                (string)(Term)DisplayName,
                Properties.Resources.StringStartRecordingDescription,
                filters,
                categories,
                labels);            
        }
    }
}
