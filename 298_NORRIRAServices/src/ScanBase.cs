using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using NORRIRA.Services.Properties;
using NORRIRA.Core.Synchronization;
using NORRIRA.Business;
using NORRIRA.Domain.License;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Services;
using NORRIRA.Services.Settings;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using NORRIRA.ServiceModel;

namespace NORRIRA.Services
{
	/// <summary>
	/// Represents a concrete service that uses an <see cref="IScanExecuter{TSettings, TSettingsSet, TResult}"/> instance
	/// to scan a particular type of radio spectrum. 
	/// </summary>
	/// <typeparam name="TExecuter">The type of the executer that implements the scan.</typeparam>
	/// <typeparam name="TResult">The type of the objects that describe session results.</typeparam>
	/// <typeparam name="TSettings">The type of the service settings object.</typeparam>
	/// <typeparam name="TSettingsSet">The type of the service settings set object.</typeparam>
	public abstract class ScanBase<TExecuter, TResult, TSettings, TSettingsSet> : ConcreteService<TExecuter, TResult, TSettings, TSettingsSet>
		where TExecuter : class, IScanExecuter<TSettings, TSettingsSet, TResult>
		where TResult : SessionResult
		where TSettings : class, IServiceSettings
		where TSettingsSet : IServiceSettingsSet
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="ScanBase&lt;TExecuter, TResult, TSettings, TSettingsSet&gt;"/> class. 
		/// </summary>
		/// <param name="executer">The executer that implements the actual scan.</param>
		/// <param name="providerInstanceIdentity">The identity of the service provider instance.</param>
		/// <param name="sessionFactory">The session factory instance.</param>
		/// <param name="manager">The manager of the service containing this instance.</param>
		protected ScanBase(TExecuter[] executer, Identity providerInstanceIdentity, ServiceSessionFactory sessionFactory, IServiceManager manager)
			: base(executer, providerInstanceIdentity, sessionFactory, manager, null)
		{
		}

		#region ConcreteService<TExecuter,TResult,TSettings,TSettingsSet> Members

		/// <summary>
		/// Determines whether the service executer can be used to scan the specified settings set.
		/// </summary>
		/// <param name="executer">The executer to check.</param>
		/// <param name="settingsSet">The settings set to check.</param>
		/// <returns>The validation result.</returns>
		protected override ValidationResults OnValidate(TExecuter executer, TSettingsSet settingsSet)
		{
			ValidationResults validationResults = base.OnValidate(executer, settingsSet);

			ScanBaseSettings settings = settingsSet as ScanBaseSettings;

			if (null != settings)
			{
				TechnologyCollection availableTechnologies = executer.Technologies;

				if (null == settings.SelectedTechnology)
				{
					validationResults.AddResult(new ValidationResult(Resources.StringValidationNoTechnologySelected, null, string.Empty, string.Empty, null));
				}
				else if (null == availableTechnologies.Find(settings.SelectedTechnology.Descriptor))
				{
					StringBuilder sb = new StringBuilder();
					sb.AppendLine(Resources.StringSupportedTechnologies);
					foreach (Technology technology in availableTechnologies)
					{
						sb.AppendLine(technology.Descriptor.ToString());
					}

					validationResults.AddResult(new ValidationResult(Resources.StringValidationTechnologyNotAvailable, null, string.Empty, string.Empty, null));
					validationResults.AddResult(new ValidationResult(sb.ToString(), null, string.Empty, string.Empty, null));
				}
				else
				{
					validationResults.AddAllResults(ValidateSelectedBands(availableTechnologies, settings.SelectedBands));
				}
			}

			return validationResults;
		}

		/// <summary>
		/// Called when reporting progress on the start a new session.
		/// </summary>
		/// <param name="sessionContext">The <see cref="SessionContext{TSettingsSet}"/> instance containing the event data.</param>
		protected override void ReportStartProgress(SessionContext<TSettingsSet> sessionContext)
		{
			sessionContext.BeginReportProgress(new ProgressReport(string.Empty));
		}

		/// <summary>
		/// Creates an instance of <typeparamref name="TSettings"/>.
		/// </summary>
		/// <param name="executer">The <see cref="ConcreteService{TExecuter, TResult, TSettings, TSettingsSet}"/> instance.</param>
		/// <returns>The instance of <typeparamref name="TSettings"/>.</returns>
		protected sealed override IServiceSettings OnCreateSettings(TExecuter executer)
		{
			return this.OnCreateScanSettings(executer);
		}

		/// <summary>
		/// Creates an instance of <typeparamref name="TSettings"/>.
		/// </summary>
		/// <param name="executer">The <see cref="ConcreteService{TExecuter, TResult, TSettings, TSettingsSet}"/> instance.</param>
		/// <returns>The instance of <typeparamref name="TSettings"/>.</returns>
		protected virtual TSettings OnCreateScanSettings(TExecuter executer)
		{
			TSettings result = executer.CreateSettings();

			if (result == null)
			{
				result = (TSettings)base.OnCreateSettings(executer);
			}

			return result;
		}

		#endregion

		private static IEnumerable<ValidationResult> ValidateSelectedBands(TechnologyCollection availableTechnologies, BandCollection selectedBands)
		{
			ValidationResults results = new ValidationResults();
			if (selectedBands.Count == 0)
			{
				results.AddResult(new ValidationResult(Resources.StringSelectedInConfigurationNotAvailableInScanner, null, string.Empty, string.Empty, null));
				return results;
			}

			int matchedBands = 0;

			foreach (Technology availableTechnology in availableTechnologies)
			{
				foreach (Band selectedBand in selectedBands)
				{
					if (availableTechnology.Descriptor == selectedBand.TechnologyDescriptor)
					{
						matchedBands += availableTechnology.Bands.Find(selectedBand.Descriptor) != null ? 1 : 0;
					}
				}
			}

			if (matchedBands < selectedBands.Count)
			{
				results.AddResult(new ValidationResult(Resources.StringValidationBandNotAvailable, null, string.Empty, string.Empty, null));
				StringBuilder builder = new StringBuilder();
				builder.AppendLine(Resources.StringSupportedBands);
				foreach (Technology technology in availableTechnologies)
				{
					foreach (Band band in technology.Bands)
					{
						builder.Append(band.TechnologyDescriptor);
						builder.Append(" - ");
						builder.AppendLine(band.Descriptor.ToString());
					}
				}

				results.AddResult(new ValidationResult(builder.ToString(), null, string.Empty, string.Empty, null));
			}

			return results;
		}
	}
}
