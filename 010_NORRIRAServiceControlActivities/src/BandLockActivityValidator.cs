/*
 * Checks a band-lock activity's selected bands against the band-lock capabilities of its service
 * provider, adding errors on top of those from the base validator. Inside the callback given to
 * the runtime script validator, a first pass checks that each selected band belongs to a matching
 * technology. A second pass checks that technologies allowing a single selection have at most one
 * selected band. Errors from both passes go into the same collection that is returned.
 */
using System;
using System.Workflow.ComponentModel.Compiler;
using NORRIRA.Domain.Addition;
using NORRIRA.Business;
using NORRIRA.ServiceControl.Activities.Properties;
using NORRIRA.IdentityRepository;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.DataModel;
using NORRIRA.Configuration;
using NORRIRA.ServiceControl.Runtime;
using System.Globalization;
using System.Linq;

namespace NORRIRA.ServiceControl.Activities
{
    public class BandLockActivityValidator : NORRIRA.ServiceControl.ComponentModel.AdditionActivityValidator
    {
        public override ValidationErrorCollection Validate(ValidationManager manager, object obj)
        {
            var errors = base.Validate(manager, obj);
            var activity = obj as BandLockActivity;
            // Objects of any other type get only the base validator's errors.
            if (activity == null) return errors;

            RuntimeScriptValidator.Instance.Validate(activity, provider =>
            {
                var bandLock = provider.GetAddition(typeof(IBandLock)).FirstOrDefault() as IBandLock;
                // With no band-lock addition in the provider there is nothing to check against, so
                // no band errors are added.
                if (bandLock == null) return;

                var availableTechnologies = bandLock.Capabilities;
                
                foreach (var band in activity.SelectedBands)
                {
                    // Bands are matched by technology descriptor. A band whose technology isn't
                    // among the capabilities falls back to the first LTE technology, so a band of
                    // an unlisted technology passes only if that LTE technology lists it.
                    var availableTechnology =
                        availableTechnologies.Keys.Where(tech => tech.Descriptor == band.TechnologyDescriptor).FirstOrDefault() ??
                        availableTechnologies.Keys.Where(cap => cap.Descriptor.RadioTechnology == RadioTechnology.Lte).FirstOrDefault();
                    var technology = availableTechnology;
                    // An error is added when neither lookup finds a technology, or when the
                    // technology found does not list the band.
                    if (technology == null || !technology.BandDescriptors.Contains(band))
                    {
                        errors.Add(new ValidationError(
                                               string.Format(
                                                   CultureInfo.CurrentUICulture,
                                                   Resources.StringServicesBase_NodeInvalidFormat,
                                                   Resources.StringServiceControlActivityServiceProviderDisplayName,
                                                   activity.ServiceProviderLabel,
                                                   band.TechnologyDescriptor.Name.ToString(),
                                                   band.Name.ToString()),
                                               5));
                    }
                }

                foreach (var cap in availableTechnologies)
                {
                    // For an LTE technology the count also takes bands from other technology
                    // descriptors that its band list contains, matching the LTE fallback in the
                    // first pass.
                    int selectedBandsCount = activity.SelectedBands.Where(band => band.TechnologyDescriptor == cap.Key.Descriptor ||
                                                   (cap.Key.Descriptor.RadioTechnology == RadioTechnology.Lte &&
                                                    cap.Key.BandDescriptors.Contains(band))).Count();

                    // Example: a Single capability with two counted bands gets one error naming
                    // the technology, while a count of 0 or 1 passes.
                    if (cap.Value == SelectionType.Single && selectedBandsCount > 1)
                    {
                        errors.Add(new ValidationError(
                                               string.Format(
                                                   CultureInfo.CurrentUICulture,
                                                   Resources.StringServicesBase_MoreThanOneItemSelectedInvalidFormat,
                                                   Resources.StringServiceControlActivityServiceProviderDisplayName,
                                                   activity.ServiceProviderLabel,
                                                   cap.Key.Descriptor.Name.ToString()),
                                               5));
                    }
                }
            });

            return errors;
        }
    }
}
