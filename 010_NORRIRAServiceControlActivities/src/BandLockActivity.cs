/*
 * Defines a workflow activity that locks bands on an IBandLock addition. The Bands dependency
 * property holds per-technology band entries, and SelectedBands reads and writes the selection
 * through it. When the activity runs, each technology is locked with a list of its selected bands;
 * with no selection, every technology the addition reports is locked with an empty list instead.
 * Compensation locks every reported technology with an empty list. A static tracker shared by all
 * instances records, per ServiceProviderLabel, that compensation succeeded, so later compensation
 * requests for that label get no handler. Constructing an instance, or asking any instance for its
 * execute handler, clears that tracker.
 */
namespace NORRIRA.ServiceControl.Activities
{
    using System;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.Drawing;
    using System.Drawing.Design;
    using System.Globalization;
    using System.Linq;
    using System.Workflow.ComponentModel;
    using System.Workflow.ComponentModel.Design;
    using System.Workflow.ComponentModel.Compiler;

    using NORRIRA.Configuration;
    using NORRIRA.Domain.Addition;
    using NORRIRA.Domain.ServiceControl;
    using NORRIRA.ServiceControl.Activities.Properties;
    using NORRIRA.ServiceControl.ComponentModel;
    using NORRIRA.ServiceModel.Resources;
    using NORRIRA.Business;

    /// <summary>Activity for the <see cref="IBandLock.Lock()"/> method.</summary>
    /// <remarks>Use the BandLockActivityValidator to validate your activity.</remarks>
    [ToolboxBitmap(typeof(ResourceFinder), "ServicesControlCon.png")]
    [ActivityValidator(typeof(BandLockActivityValidator))]
    public class BandLockActivity : AdditionActivity<IBandLock>
    {
        /// <summary>
        /// The registration below uses this name, so it must stay equal to the Bands property name.
        /// </summary>
        public const string BandsPropertyName = "Bands";
        public static DependencyProperty BandsProperty = DependencyProperty.Register(BandsPropertyName, typeof(BandLockTechnologyCollection), typeof(BandLockActivity), new PropertyMetadata(DependencyPropertyOptions.Metadata));

        /// <summary>
        /// The tracker is static, so every BandLockActivity in the process shares it. It is keyed
        /// by ServiceProviderLabel and only ever gets the value true.
        /// </summary>
        private static readonly ConcurrentDictionary<string, bool> BandLockCompensationTracker = new ConcurrentDictionary<string, bool>();

        public BandLockActivity()
        {
            // Fills Bands only when no collection is stored yet, with one entry per technology in
            // Technology.AllTechnologies.
            if (Bands == null)
            {
                Bands = new BandLockTechnologyCollection(Technology.AllTechnologies.Select(t => new BandLockTechnology(t)));
            }

            Description = Resources.StringBandLockDescription;

            // Clearing here also drops labels recorded by any other instance, because the tracker
            // is shared.
            BandLockCompensationTracker.Clear();
        }

        #region Properties

        /// <summary> Gets the display description </summary>
        public override string DisplayDescription
        {
            get
            {
                string retVal = string.Empty;

                // SelectedBands reads through Bands, so this getter needs Bands set, which the
                // constructor ensures.
                if (SelectedBands.Count == 0)
                {
                    retVal = Resources.StringBandLockNoBandSelected;
                }
                else if (SelectedBands.Count == 1)
                {
                    // With exactly one band selected, the text names that band's technology and
                    // then the band itself.
                    retVal = string.Format(CultureInfo.CurrentUICulture, Resources.StringBandLockSingleBandSelected, SelectedBands[0].TechnologyDescriptor.Name, SelectedBands[0].Name);
                }
                else
                {
                    retVal = Resources.StringBandLockMultipleBandsSelected;
                }

                return retVal;
            }
        }

        /// <summary>
        /// Bands is hidden from designer serialization, while SelectedBands below is Visible, so
        /// only the selection is persisted and Bands is rebuilt by the constructor.
        /// </summary>
        [LocalizedDescription("StringBandLockBandsDescription", typeof(Resources))]
        [LocalizedDisplayName("StringBandLockBandsDisplayName", typeof(Resources))]
        [LocalizedCategory("StringServiceActivityServiceCategory", typeof(Resources))]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(true)]
        [RefreshProperties(RefreshProperties.All)]
        [TypeConverter(typeof(BandLockTechnologyCollectionConverter))]
        [Editor(typeof(CustomTypeDescriptorHelper.Editor), typeof(UITypeEditor))]
        public BandLockTechnologyCollection Bands
        {
            get { return (BandLockTechnologyCollection)GetValue(BandsProperty); }
            private set { SetValue(BandsProperty, value); }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public BandLockBandCollection SelectedBands
        {
            // SelectedBands stores nothing of its own, and every read or write goes to the current
            // Bands collection.
            get { return Bands.SelectedBands; }
            set { Bands.SelectedBands = value; }
        }

        #endregion

        /// <summary>
        /// Called when [get execute handler].
        /// </summary>
        /// <param name="addition">The addition.</param>
        /// <returns></returns>
        protected override Func<bool> OnGetExecuteHandler(IBandLock addition)
        {
            // The clear happens when the handler is requested, not when the returned delegate
            // runs.
            BandLockCompensationTracker.Clear();

            // The delegate captures addition and reads SelectedBands only when it is invoked, so
            // selection changes made before that point still count.
            return () =>
            {
                bool retVal = true;
                if (SelectedBands.Count == 0)
                {
                    ICollection<Technology> technologies = addition.Capabilities.Keys;
                    foreach (Technology technology in technologies)
                    {
                        // Using &= keeps calling Lock after a failure. For example, results true,
                        // false and true give false, but all three technologies are still called.
                        retVal &= addition.Lock(technology.Descriptor, new List<BandDescriptor>());
                    }
                }
                else
                {
                    // Groups the selected bands by technology. For example, bands A1 and A2 of
                    // technology A and B1 of technology B produce two Lock calls: (A, [A1, A2])
                    // and (B, [B1]).
                    var technologyBands = from bd in SelectedBands.Cast<BandDescriptor>() group bd by bd.TechnologyDescriptor;
                    foreach (var technologyBandGroup in technologyBands)
                    {
                        retVal &= addition.Lock(technologyBandGroup.Key, technologyBandGroup.ToList());
                    }
                }

                return retVal;
            };
        }

        /// <summary>
        /// Called when [get compensation handler].
        /// </summary>
        /// <param name="addition">The addition.</param>
        /// <returns></returns>
        protected override Func<bool> OnGetCompensationHandler(IBandLock addition)
        {
            bool compensated;
            // Once a label has a successful compensation recorded, null is returned, so no second
            // compensation handler is built for it until the tracker is cleared.
            if (BandLockCompensationTracker.TryGetValue(ServiceProviderLabel, out compensated) && compensated)
            {
                return null;
            }

            return () =>
            {
                bool retVal = true;
                // Compensation ignores SelectedBands and always goes over every technology in
                // addition.Capabilities, the same as the execute path with no selection.
                ICollection<Technology> technologies = addition.Capabilities.Keys;
                foreach (Technology technology in technologies)
                {
                    retVal &= addition.Lock(technology.Descriptor, new List<BandDescriptor>());
                }

                // The label is recorded only when every Lock call succeeded. After a failure, the
                // next compensation request builds a new handler.
                if (retVal)
                {
                    BandLockCompensationTracker.TryAdd(ServiceProviderLabel, true);
                }

                return retVal;
            };
        }

        /// <summary> Called when check for reboot. </summary>
        /// <param name="addition">The addition.</param>
        /// <returns></returns>
        protected override bool OnCheckReboot(IBandLock addition)
        {
            // Band locking never reports that a reboot is needed.
            return false;
        }

        /// <summary>
        /// Called when [create activity item].
        /// </summary>
        /// <returns></returns>
        protected override ActivityItem OnCreateActivityItem(IEnumerable<ActivityFilter> filters, IEnumerable<ActivityCategory> categories, IEnumerable<ActivityItemLabel> labels)
        {
            // Passes the inputs unchanged, with BandLockActivity as the type argument.
            return CreateActivityItem<BandLockActivity>(filters, categories, labels);
        }
    }
}
