/*
 * Validates an FmSchedule activity's configuration by adding checks to the base validator and
 * appending configuration errors to the collection it returns. The linked network-connect activity
 * name must be set and must resolve to an activity in the workflow. The proxy address and port are
 * checked with Enterprise Library validators only when the proxy is enabled. Retry count and retry
 * interval are range-checked in every case.
 */
using System;
using System.Globalization;
using System.Workflow.ComponentModel.Compiler;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Common.Utility;
using NORRIRA.ServiceControl.ComponentModel;

namespace NORRIRA.ServiceControl.Activities
{
  /// <summary>
  /// This class provides a custom validation for the FmSchedule Activity.
  /// </summary>
  public class FmScheduleActivityValidator : ServiceControlActivityValidator
  {
    /// <summary>
    /// Performs custom validation of the activity.
    /// </summary>
    /// <param name="manager">
    /// The validation manager.
    /// </param>
    /// <param name="obj">
    /// The current activity object.
    /// </param>
    /// <returns>
    /// A ValidationErrorCollection containing the validation results.
    /// </returns>
    public override ValidationErrorCollection Validate(ValidationManager manager, object obj)
    {
      var errors = base.Validate(manager, obj);

      // Any object that is not an FmScheduleActivity, null included, gets only the base
      // validator's results.
      var fmScheduleActivity = obj as FmScheduleActivity;
      if (fmScheduleActivity == null)
      {
        return errors;
      }

      if (!string.IsNullOrEmpty(fmScheduleActivity.NetworkConnectActivity))
      {
        // A name that is set but finds no activity gives a missing-link error, while an empty name
        // falls to the required-property error below.
        if (fmScheduleActivity.GetActivityByName(fmScheduleActivity.NetworkConnectActivity) == null)
        {
          errors.AddError(
            string.Format(
              CultureInfo.CurrentUICulture,
              Properties.Resources.FormatErrorMissingLinkedActivityName,
              fmScheduleActivity.NetworkConnectActivity,
              Properties.Resources.StringNetworkConnectActivityDisplayName),
              (int)ErrorType.ConfigurationError,
              Errors.DrawingErrorRequiredPropertyNotSpecified,
              obj);
        }
      }
      else
      {
        errors.AddError(
          string.Format(
            CultureInfo.CurrentUICulture,
            Properties.Resources.StringErrorRequiredPropertyNotSpecified,
            Properties.Resources.StringNetworkConnectActivityDisplayName),
            (int)ErrorType.ConfigurationError,
            Errors.DrawingErrorRequiredPropertyNotSpecified,
            obj);
      }

      if (fmScheduleActivity.UseProxy)
      {
        // Validate the ProxyAddress, which is of type Uri
        var proxyVr = ValidationFactory.CreateValidator(fmScheduleActivity.ProxyAddress.GetType());
        if (proxyVr != null)
        {
          // The validator is chosen by the runtime type of the value, and each failed result
          // becomes its own error carrying that result's message.
          var result = proxyVr.Validate(fmScheduleActivity.ProxyAddress);
          if (!result.IsValid)
          {
            result.ForEach(vr => errors.AddError(vr.Message, (int)ErrorType.ConfigurationError, Errors.StringFmScheduleActivityValidatorError, obj));
          }
        }

        var portVr = ValidationFactory.CreateValidator(fmScheduleActivity.ProxyPort.GetType());
        if (portVr != null)
        {
          // Port failures use a different error code from address failures, so the two can be told
          // apart.
          var result1 = portVr.Validate(fmScheduleActivity.ProxyPort);
          if (!result1.IsValid)
          {
            result1.ForEach(vr => errors.AddError(vr.Message, (int)ErrorType.ConfigurationError, Errors.StringFmScheduleActivityValidatorIPAddress, obj));
          }
        }
      }

      // The allowed range is 0 to 10 inclusive, so 10 passes and 11 or -1 fails.
      if (fmScheduleActivity.RetryCount < 0 || fmScheduleActivity.RetryCount > 10)
      {
        errors.AddError(
          string.Format(
            CultureInfo.CurrentUICulture,
            Properties.Resources.FormatErrorPropertyValueOutRange,
            Properties.Resources.StringFmScheduleRetryCountDisplayName),
            (int)ErrorType.ConfigurationError,
            Errors.StringFmScheduleActivityValidatorRetryCount,
            obj);
      }

      // See if the RetryInterval is negative or greater than 3 minutes.
      if (fmScheduleActivity.RetryInterval.TotalSeconds < 0 || fmScheduleActivity.RetryInterval.TotalMinutes > 3)
      {
        // Exactly 3:00 passes because TotalMinutes is 3, but 3:01 gives about 3.017 and fails.
        errors.AddError(
          string.Format(
            CultureInfo.CurrentUICulture,
            Properties.Resources.FormatErrorPropertyValueOutRange,
            Properties.Resources.StringFmScheduleRetryIntervalDisplayName),
            (int)ErrorType.ConfigurationError,
            Errors.StringFmScheduleActivityValidatorRetryInterval,
            obj);
      }

      return errors;
    }
  }
}
