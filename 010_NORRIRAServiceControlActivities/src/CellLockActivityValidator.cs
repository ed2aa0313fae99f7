/*
 * Validates a cell lock workflow activity by adding to the base validator's errors. An error is
 * added for each selected technology, band or band-channel that the provider's cell lock addition
 * does not list as a capability, and for channel or cell selections above the addition's limits.
 * The checks run in a delegate passed to RuntimeScriptValidator.Instance.Validate along with the
 * activity. That delegate receives a service provider and appends to the same errors collection
 * this method returns. Every error added here carries error number 5.
 */
namespace NORRIRA.ServiceControl.Activities
{
    using System;
    using System.Workflow.ComponentModel.Compiler;
    using System.Globalization;
    using System.Linq;
    using NORRIRA.Business;
    using NORRIRA.Configuration;
    using NORRIRA.Domain.ServiceModel;
    using NORRIRA.ServiceControl.ComponentModel;
    using NORRIRA.ServiceControl.Runtime;

    using NORRIRA.Domain.Addition;

    /// <summary>
    /// Provides validation for <see cref="CellLockActivity"/> workflow activities.
    /// </summary>
    public class CellLockActivityValidator : AdditionActivityValidator
    {
        /// <summary>
        /// Validates all activities within the chain of responsibility.
        /// </summary>
        /// <param name="manager">The validation manager.</param>
        /// <param name="obj">The object to validate.</param>
        public override ValidationErrorCollection Validate(ValidationManager manager, object obj)
        {
            // Start with the errors found by the base validator
            ValidationErrorCollection errors = base.Validate(manager, obj);

            // Get the activity to validate from the object, go no further if it is not
            // one of our activities
            CellLockActivity activity = obj as CellLockActivity;
            // Anything that is not a CellLockActivity, null included, gets only the base errors,
            // because the checks below read the activity's selections.
            if (activity == null)
            {
                // Returning here skips the provider checks entirely, so other activity types are
                // judged only by the base validator.
                return errors;
            }

            // Validation of activity parameters
            RuntimeScriptValidator.Instance.Validate(
                activity, delegate(NORRIRA.Domain.ServiceModel.IServiceProvider provider)
                    {
                        // An InvalidOperationException from anything in this block becomes one
                        // generic error, and errors already added before the throw stay in the
                        // collection.
                        try
                        {
                            // Add a test for Cell Lock capability
                            ICellLock addition = provider.GetAddition(typeof(ICellLock)).FirstOrDefault() as ICellLock;
                            // If the provider returns no additions, or the first one is not an
                            // ICellLock, the addition is null and no capability or limit check
                            // runs, so no error is reported either.
                            if (addition != null)
                            {
                                // Extract list of available technologies from the addition
                                var capabilities = addition.Capabilities;

                                // Each selected technology must match some capability's Descriptor
                                // under ==. One error is added per unmatched selection, so a
                                // technology selected twice would be reported twice.
                                foreach (SelectableItem<TechnologyDescriptor> td in activity.Technologies.SelectedItems)
                                {
                                    //check that each of the selected technologies is capable 
                                    var capability =
                                        capabilities.Where(cap => cap.Descriptor == td.Item).FirstOrDefault();
                                    // A null capability means none of the addition's capabilities
                                    // has this technology as its descriptor.
                                    if (capability == null)
                                    {
                                        // The message names the provider label and the
                                        // technology's Name.
                                        errors.Add(
                                            new ValidationError(
                                                string.Format(
                                                    CultureInfo.CurrentUICulture,
                                                    Properties.Resources.ValidationErrorSelectedTechnologyNotSupportedBy,
                                                    Properties.Resources.StringServiceControlActivityServiceProviderDisplayName,
                                                    activity.ServiceProviderLabel,
                                                    td.Item.Name),
                                                5));
                                    }
                                }

                                // Validate all bands selected
                                foreach (SelectableItem<BandDescriptor> bd in activity.BandDescriptorCollection.SelectedItems)
                                {
                                    // A band is matched through its own TechnologyDescriptor, not
                                    // through the activity's SelectedTechnology, so bands of
                                    // several technologies are each checked against their own
                                    // capability.
                                    var capability =
                                        capabilities.Where(cap => cap.Descriptor == bd.Item.TechnologyDescriptor).
                                            FirstOrDefault();
                                    // The band fails if its technology has no capability, or if
                                    // that capability's BandDescriptors does not contain it. The
                                    // short-circuit keeps Contains from running on a null
                                    // capability.
                                    if (capability == null || !capability.BandDescriptors.Contains(bd.Item))
                                    {
                                        // This uses the same message resource as the band-channel
                                        // check. The technology argument is the descriptor object
                                        // itself, so the text shows its string form.
                                        errors.Add(
                                            new ValidationError(
                                                string.Format(
                                                    CultureInfo.CurrentUICulture,
                                                    Properties.Resources.ValidationErrorSelectedBandChannelNotSupportedBy,
                                                    Properties.Resources.StringServiceControlActivityServiceProviderDisplayName,
                                                    activity.ServiceProviderLabel,
                                                   bd.Item.TechnologyDescriptor,
                                                    bd.Item.Name),
                                                5));
                                    }
                                }

                                // Validate all band-channels selected
                                foreach (SelectableItem<BandChannelDescriptor> bcd in activity.BandChannelDescriptorCollection.SelectedItems)
                                {
                                    // A band-channel is checked only through its technology and
                                    // its BandDescriptor. The channel passes whenever its band is
                                    // listed for that technology, and no per-channel list is
                                    // consulted.
                                    var capability =
                                        capabilities.Where(cap => cap.Descriptor == bcd.Item.TechnologyDescriptor).
                                            FirstOrDefault();
                                    // For example, a channel on a band that its technology's
                                    // capability lists passes, while one on an unlisted band, or
                                    // whose technology has no capability, adds an error.
                                    if (capability == null || !capability.BandDescriptors.Contains(bcd.Item.BandDescriptor))
                                    {
                                        // Here the technology and channel names are passed as
                                        // strings via Name.ToString().
                                        errors.Add(
                                            new ValidationError(
                                                string.Format(
                                                    CultureInfo.CurrentUICulture,
                                                    Properties.Resources.ValidationErrorSelectedBandChannelNotSupportedBy,
                                                    Properties.Resources.StringServiceControlActivityServiceProviderDisplayName,
                                                    activity.ServiceProviderLabel,
                                                    bcd.Item.TechnologyDescriptor.Name.ToString(),
                                                    bcd.Item.Name.ToString()),
                                                5));
                                    }
                                }

                                // Both limits are asked for the activity's SelectedTechnology
                                // only, even if selected bands or channels belong to other
                                // technologies.
                                var maxChannels = addition.GetMaximumNumberOfChannels(activity.SelectedTechnology);
                                // The cell count limit comes from GetMaximumNumberOfCodes rather
                                // than a channel limit.
                                var maxNumberOfCells = addition.GetMaximumNumberOfCodes(activity.SelectedTechnology);

                                // Verify that the number of channels selected is under the max
                                if (activity.BandChannelDescriptorCollection.SelectedItems.Count > maxChannels)
                                {
                                    // The test is strictly greater than. With a maximum of 4, four
                                    // selected channels pass, while five add an error that reports
                                    // 5 and 4.
                                    errors.Add(
                                        new ValidationError(
                                            string.Format(
                                                CultureInfo.CurrentUICulture,
                                                Properties.Resources.ValidationErrorMaxCellLockChannelsMoreThanExpected,
                                                Properties.Resources.StringServiceControlActivityServiceProviderDisplayName,
                                                activity.ServiceProviderLabel,
                                                activity.BandChannelDescriptorCollection.SelectedItems.Count,
                                                maxChannels),
                                            5));
                                }

                                // Verify that the number of cells selected is under the max
                                if (activity.CellLockCells.SelectedItems.Count > maxNumberOfCells)
                                {
                                    // The cell count error uses the channel-limit message
                                    // resource, filled with the selected cell count and
                                    // maxNumberOfCells.
                                    errors.Add(
                                        new ValidationError(
                                            string.Format(
                                                CultureInfo.CurrentUICulture,
                                                Properties.Resources.ValidationErrorMaxCellLockChannelsMoreThanExpected,
                                                Properties.Resources.StringServiceControlActivityServiceProviderDisplayName,
                                                activity.ServiceProviderLabel,
                                                activity.CellLockCells.SelectedItems.Count,
                                                maxNumberOfCells),
                                            5));
                                }
                            }
                        }
                        catch (InvalidOperationException)
                        {
                            // Only the provider label is given, so this error does not say which
                            // item or call failed.
                            errors.Add(
                                new ValidationError(
                                    string.Format(
                                        CultureInfo.CurrentUICulture,
                                        Properties.Resources.ValidationErrorCapabilityNotAvailableOffProvider,
                                        Properties.Resources.StringServiceControlActivityServiceProviderDisplayName,
                                        activity.ServiceProviderLabel),
                                    5));
                        }
                    });

            // The collection holds the base errors plus whatever the delegate appended to it.
            return errors;
        }
    }
}
