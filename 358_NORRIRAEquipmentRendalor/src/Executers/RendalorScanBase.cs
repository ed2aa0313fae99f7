using System;
using System.Workflow.ComponentModel.Serialization;
using NORRIRA.ServiceModel;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.DataModel;
using NORRIRA.Services;
using NORRIRA.IdentityRepository;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using NORRIRA.Core;
using NORRIRA.Core.Trace;
using Microsoft.Ccr.Core;
using System.Collections.Generic;
using NORRIRA.Equipment.Rendalor.Messages;
using NORRIRA.Business;

namespace NORRIRA.Equipment.Rendalor.Executers
{
	#region RendalorScaBase
	/// <summary>
	/// Provides the base class for Rendalor scanning
	/// </summary>
	[Serializable]
	public abstract class RendalorScanBase<TSettings, TSettingsSet> : IDisposableImpl, IScanExecuter<TSettings, TSettingsSet, SessionResult> 
		where TSettings : IServiceSettings
		where TSettingsSet : IServiceSettingsSet
	{
		TraceCategory _traceCategory;
		RendalorChannelBase _channel;

		/// <summary>
		///  CCR Queue.
		/// </summary>
		DispatcherQueue _ccrQueue;
		public abstract TechnologyCollection Technologies { get; }

		public abstract Configuration.PersistentSettingsBase ContextSettings { get; }


		/// <summary>
		/// Executer specific
		/// </summary>
		/// <param name="sessionContext"></param>
		/// <returns></returns>

		public abstract SessionResult Start(SessionContext<TSettingsSet> sessionContext);

		/// <summary>
		/// Create default service settings
		/// </summary>
		/// <returns></returns>
		public virtual TSettings CreateSettings()
		{
			// For a reference-type TSettings this returns null, so derived executers that need
			// real default settings must override it.
			return default(TSettings);
		}

		/// <summary>
		/// Implements an operation to determine if the executer 
		/// can be started given the settings that are found to be
		/// </summary>
		/// <param name="settings"></param>
		/// <returns></returns>
		public virtual ValidationResults CanStart(TSettingsSet settings)
		{
			// An empty ValidationResults is valid, so by default every settings set is accepted
			// and derived classes add their own checks.
			return new ValidationResults();
		}

		/// <summary>
		/// Instance identity
		/// </summary>
		public Identity InstanceIdentity
		{
			// Identity comes from the channel, so executers built on the same channel report the
			// same instance identity. The constructor does not check for null, so a null channel
			// fails here on first access.
			get { return Channel.Identity; }
		}

		/// <summary>
		/// Use to set the default maximum concurrent sessions requested by execution environments.
		/// This can be overriden by administrators in an *.execenv machine configuration file.
		/// </summary>
		public int MaxConcurrentSessions
		{
			get
			{
				// Fixed at 1 and not virtual, so derived executers cannot raise this default from
				// code.
				return 1;
			}
		}

		/// <summary>
		/// Executer label
		/// </summary>
		public virtual String ExecuterLabel
		{
			get { return String.Empty; }
		}

		/// <summary>
		/// Executer Default priority
		/// agreed :
		/// 	- 100,000
		/// 	- Network scanner
		/// </summary>
		public ServiceExecuterPriority ExecuterPriority
		{
			// The cast does not require 100000 to be a named ServiceExecuterPriority member. The
			// property is not virtual, so every derived scanner has this same priority.
			get { return ((ServiceExecuterPriority) 100000); }
		}

		/// <summary>
		/// Trace category
		/// </summary>
		public TraceCategory TraceCategory
		{
			get { return _traceCategory; }
			// Channel, CcrQueue and TraceCategory are assigned only in the constructor, so they
			// stay fixed for the executer's lifetime.
			private set { _traceCategory = value; }
		}

		/// <summary>
		/// Network scanner
		/// </summary>
		/// <param name="channel"></param>
		protected RendalorScanBase(RendalorChannelBase channel)
		{
			Channel = channel;
			// Each executer creates its own dispatcher queue and does not share it with other
			// executers.
			CcrQueue = new DispatcherQueue();
			TraceCategory = TraceCategory.Device;
		}

		/// <summary>
		/// RendalorChannel.
		///  
		/// </summary>
		protected RendalorChannelBase Channel
		{
			get { return _channel; }
			private set { _channel = value; }
		}

		/// <summary>
		///  CCR Dispatcher Queue.
		/// </summary>
		protected DispatcherQueue CcrQueue
		{
			get { return _ccrQueue; }
			private set { _ccrQueue = value; }
		}

		/// <summary>
		/// Clear the setting of basic measurement conditions
		/// </summary>
		/// <param name="responsePort"></param>
		internal IEnumerator<ITask> ClearBasicMeasurementConditions(Port<RendalorResponseBase> responsePort)
		{
			NORRIRA.Equipment.Rendalor.Messages.Common.BasicMeasurementConditionsClearCommand command = new NORRIRA.Equipment.Rendalor.Messages.Common.BasicMeasurementConditionsClearCommand();
			// Each command method builds one command and returns the task sequence from
			// Channel.SendCommand. The caller has to drive that sequence, and responsePort is
			// passed through unchanged.
			return Channel.SendCommand(command, responsePort);
		}

		/// <summary>
		/// Clears the measurement conditions to turn off all measurements 
		/// </summary>
		/// <param name="responsePort"></param>
		/// <returns></returns>
		internal IEnumerator<ITask> ClearMeasurementConditions(Port<RendalorResponseBase> responsePort)
		{
			NORRIRA.Equipment.Rendalor.Messages.BtsMeasurementConditions.BtsMeasurementConditionClearCommand command = new NORRIRA.Equipment.Rendalor.Messages.BtsMeasurementConditions.BtsMeasurementConditionClearCommand();
			return Channel.SendCommand(command, responsePort);
		}

		/// <summary>
		/// Performs a system switch
		/// </summary>
		internal IEnumerator<ITask> SystemSwitch(NORRIRA.Equipment.Rendalor.Messages.Common.SystemSwitchCommand.System system, Port<RendalorResponseBase> responsePort)
		{
			NORRIRA.Equipment.Rendalor.Messages.Common.SystemSwitchCommand command = new NORRIRA.Equipment.Rendalor.Messages.Common.SystemSwitchCommand(system);
			return Channel.SendCommand(command, responsePort);
		}

		/// <summary>
		/// Sets the default measuring item
		/// </summary>
		/// <param name="responsePort"></param>
		internal IEnumerator<ITask> SetMeasuringItem(NORRIRA.Equipment.Rendalor.Messages.Common.MeasuringItemCommand.MeasuringItem item, Port<RendalorResponseBase> responsePort)
		{
			NORRIRA.Equipment.Rendalor.Messages.Common.MeasuringItemCommand command = new NORRIRA.Equipment.Rendalor.Messages.Common.MeasuringItemCommand(item);
			return Channel.SendCommand(command, responsePort);
		}

		/// <summary>
		/// Starts the measurements
		/// </summary>
		/// <param name="responsePort"></param>
		/// <returns></returns>
		internal IEnumerator<ITask> MeasurementStart(Port<RendalorResponseBase> responsePort)
		{
			NORRIRA.Equipment.Rendalor.Messages.Common.MeasurementStartCommand command = new NORRIRA.Equipment.Rendalor.Messages.Common.MeasurementStartCommand();
			return Channel.SendCommand(command, responsePort);
		}

		/// <summary>
		/// Ends the measurements started by MeasurementStart, using the same response port pattern.
		/// </summary>
		internal IEnumerator<ITask> MeasurementEnd(Port<RendalorResponseBase> responsePort)
		{
			NORRIRA.Equipment.Rendalor.Messages.Common.MeasurementEndCommand command = new NORRIRA.Equipment.Rendalor.Messages.Common.MeasurementEndCommand();
			return Channel.SendCommand(command, responsePort);
		}

		/// <summary>
		/// Clears the status register
		/// </summary>
		internal IEnumerator<ITask> ClearStatusRegister(Port<RendalorResponseBase> responsePort)
		{
			NORRIRA.Equipment.Rendalor.Messages.Common.StatusByteRegisterClearCommand command = new NORRIRA.Equipment.Rendalor.Messages.Common.StatusByteRegisterClearCommand();
			return Channel.SendCommand(command, responsePort);
		}

		/// <summary>
		/// Enables the end status register
		/// </summary>
		/// <param name="value">specifies that the status registers whose bits will be enabled</param>
		internal IEnumerator<ITask> EnableEndStatusRegister(byte value, Port<RendalorResponseBase> responsePort)
		{
			// The byte is sent as-is, and its bits pick which end status registers are enabled.
			NORRIRA.Equipment.Rendalor.Messages.StatusRegisterOperation.EndStatusEnableRegisterCommand command = new NORRIRA.Equipment.Rendalor.Messages.StatusRegisterOperation.EndStatusEnableRegisterCommand(value);
			return Channel.SendCommand(command, responsePort);
		}

		/// <summary>
		/// Set power threshold value used for serving cell selection
		/// </summary>
		/// <param name="threshold"></param>
		internal IEnumerator<ITask> SetSelectiveLevel(Int32 threshold, Port<RendalorResponseBase> responsePort)
		{
			// The threshold is passed through without a range check, so any validation has to
			// happen in the command or before this call.
			NORRIRA.Equipment.Rendalor.Messages.BtsMeasurementConditions.SelectionThresholdCommand command = new NORRIRA.Equipment.Rendalor.Messages.BtsMeasurementConditions.SelectionThresholdCommand(threshold);
			return Channel.SendCommand(command, responsePort);
		}

		/// <summary>
		/// Set the threshold used as the measured value of rake
		/// </summary>
		/// <param name="threshold"></param>
		internal IEnumerator<ITask> SetRakeThreshold(Int32 threshold, Port<RendalorResponseBase> responsePort)
		{
			NORRIRA.Equipment.Rendalor.Messages.BtsMeasurementConditions.RakeThresholdCommand command = new NORRIRA.Equipment.Rendalor.Messages.BtsMeasurementConditions.RakeThresholdCommand(threshold);
			return Channel.SendCommand(command, responsePort);
		}

		/// <summary>
		/// Set the measurement channel number
		/// </summary>
		/// <param name="measurementNumber"></param>
		internal IEnumerator<ITask> SetMeasurementChannelNumber(Int32 measurementNumber, Port<RendalorResponseBase> responsePort)
		{
			// The channel number goes into the unspecified-BTS command group, while scrambling
			// code lists use the specified-BTS group.
			NORRIRA.Equipment.Rendalor.Messages.UnspecifiedBts.MeasurementChannelNumberCommand command = new NORRIRA.Equipment.Rendalor.Messages.UnspecifiedBts.MeasurementChannelNumberCommand(measurementNumber);
			return Channel.SendCommand(command, responsePort);
		}

		/// <summary>
		/// sets the scrambling codes
		/// </summary>
		/// <param name="scramblingCodes"></param>
		internal IEnumerator<ITask> SetMeasurementChannel(IEnumerable<int> scramblingCodes, Port<RendalorResponseBase> responsePort)
		{
			NORRIRA.Equipment.Rendalor.Messages.SpecifiedBts.MeasurementChannelCommand command = new NORRIRA.Equipment.Rendalor.Messages.SpecifiedBts.MeasurementChannelCommand(scramblingCodes);
			return Channel.SendCommand(command, responsePort);
		}

		/// <summary>
		/// sets the scrambling codes for two carriers
		/// </summary>
		/// <param name="scramblingCodes1"></param>
		/// <param name="scramblingCodes2"></param>
		internal IEnumerator<ITask> SetMeasurementChannelTwoCarriers(IEnumerable<int> scramblingCodes1, IEnumerable<int> scramblingCodes2, Port<RendalorResponseBase> responsePort)
		{
			NORRIRA.Equipment.Rendalor.Messages.SpecifiedBts.MeasurementChannel2Command command = new NORRIRA.Equipment.Rendalor.Messages.SpecifiedBts.MeasurementChannel2Command(scramblingCodes1, scramblingCodes2);
			return Channel.SendCommand(command, responsePort);
		}

		/// <summary>
		/// Sets diversity
		/// </summary>
		/// <param name="diversity"></param>
		internal IEnumerator<ITask> SetDiversity(NORRIRA.Equipment.Rendalor.Messages.UnspecifiedBts.DiversityCommand.Diversity diversity, Port<RendalorResponseBase> responsePort)
		{
			//UnspecifiedBts
			NORRIRA.Equipment.Rendalor.Messages.UnspecifiedBts.DiversityCommand command = new NORRIRA.Equipment.Rendalor.Messages.UnspecifiedBts.DiversityCommand(diversity);
			// This overload takes the UnspecifiedBts diversity enum, and the one below takes the
			// SpecifiedBts enum. The argument type alone picks which command group is sent.
			return Channel.SendCommand(command, responsePort);
		}

		/// <summary>
		/// sets diversity
		/// </summary>
		/// <param name="diversity"></param>
		internal IEnumerator<ITask> SetDiversity(NORRIRA.Equipment.Rendalor.Messages.SpecifiedBts.DiversityCommand.Diversity diversity, Port<RendalorResponseBase> responsePort)
		{
			//Specified Bts
			NORRIRA.Equipment.Rendalor.Messages.SpecifiedBts.DiversityCommand command = new NORRIRA.Equipment.Rendalor.Messages.SpecifiedBts.DiversityCommand(diversity);
			return Channel.SendCommand(command, responsePort);
		}


		/// <summary>
		/// Sets the number of fingers of Rake
		/// </summary>
		/// <param name="fingerNumber"></param>
		internal IEnumerator<ITask> SetFingerNumber(Byte fingerNumber, Port<RendalorResponseBase> responsePort)
		{
			NORRIRA.Equipment.Rendalor.Messages.BtsMeasurementConditions.FingerNumberCommand command = new NORRIRA.Equipment.Rendalor.Messages.BtsMeasurementConditions.FingerNumberCommand(fingerNumber);
			return Channel.SendCommand(command, responsePort);
		}

		/// <summary>
		/// Sets the number of fingers of Rake for 2 carriers
		/// </summary>
		/// <param name="fingerNumber1"></param>
		/// <param name="fingerNumber2"></param>
		internal IEnumerator<ITask> SetFingerNumberTwoCarriers(Byte fingerNumber1, Byte fingerNumber2, Port<RendalorResponseBase> responsePort)
		{
			// The two-carrier variant reuses FingerNumberCommand through its two-argument
			// constructor, while the two-carrier frequency and scrambling code setters use
			// separate command types.
			NORRIRA.Equipment.Rendalor.Messages.BtsMeasurementConditions.FingerNumberCommand command = new NORRIRA.Equipment.Rendalor.Messages.BtsMeasurementConditions.FingerNumberCommand(fingerNumber1, fingerNumber2);
			return Channel.SendCommand(command, responsePort);
		}

		/// <summary>
		/// Sets the frequency
		/// </summary>
		/// <param name="frequency"></param>
		internal IEnumerator<ITask> SetCarrierFrequencyCommand(Frequency frequency, Port<RendalorResponseBase> responsePort)
		{
			NORRIRA.Equipment.Rendalor.Messages.BtsMeasurementConditions.CarrierFrequencyCommand command = new NORRIRA.Equipment.Rendalor.Messages.BtsMeasurementConditions.CarrierFrequencyCommand(frequency);
			return Channel.SendCommand(command, responsePort);
		}

		/// <summary>
		/// Sets the frequency for two carriers
		/// </summary>
		/// <param name="frequency1"></param>
		/// <param name="frequency2"></param>
		internal IEnumerator<ITask> SetCarrierFrequencyCommandTwoCarriers(Frequency frequency1, Frequency frequency2, Port<RendalorResponseBase> responsePort)
		{
			NORRIRA.Equipment.Rendalor.Messages.BtsMeasurementConditions.CarrierFrequency2Command command = new NORRIRA.Equipment.Rendalor.Messages.BtsMeasurementConditions.CarrierFrequency2Command(frequency1, frequency2);
			return Channel.SendCommand(command, responsePort);
		}

		/// <summary>
		/// Sets the multiple channels
		/// </summary>
		/// <param name="channels"></param>
		internal IEnumerator<ITask> SetCarrierFrequencyCommandMulti(BandChannelCollection channels, Byte noOfScramblingCodes, Port<RendalorResponseBase> responsePort)
		{
			// Only CenterFrequency is taken from each BandChannel; any other band data on the
			// channel does not reach the instrument.
			List<Frequency> freq = new List<Frequency>();
			foreach (BandChannel channel in channels)
			{
				freq.Add(channel.CenterFrequency);
			}
			// The frequencies are sent in the order the collection enumerates its channels, one
			// centre frequency per channel. An empty collection still sends a command with an
			// empty list, and a null collection throws in the foreach before anything is sent. The
			// list is local to this call, so the read-only wrapper is the only reference the
			// command receives.
			NORRIRA.Equipment.Rendalor.Messages.MulticarrierMeasurement.CarrierFrequencyCommandVersion2 command = new NORRIRA.Equipment.Rendalor.Messages.MulticarrierMeasurement.CarrierFrequencyCommandVersion2(freq.AsReadOnly(), noOfScramblingCodes);
			return Channel.SendCommand(command, responsePort);
		}

		/// <summary>
		/// Sets the measurement period
		/// </summary>
		/// <param name="MeasurementPeriod"></param>
		internal IEnumerator<ITask> SetMeasurementPeriod(TimeSpan MeasurementPeriod, Port<RendalorResponseBase> responsePort)
		{
			// The whole TimeSpan is handed to the command, so any conversion or rounding to the
			// instrument's interval units happens there.
			NORRIRA.Equipment.Rendalor.Messages.BtsMeasurementConditions.MeasurementIntervalCommand command = new NORRIRA.Equipment.Rendalor.Messages.BtsMeasurementConditions.MeasurementIntervalCommand(MeasurementPeriod);
			return Channel.SendCommand(command, responsePort);
		}

		/// <summary>
		/// Start demodulation
		/// </summary>
		/// <param name="demodulation"></param>
		internal IEnumerator<ITask> StartDemodulation(Boolean demodulation, Port<RendalorResponseBase> responsePort)
		{
			// Despite the method name, false is passed through too, so the same call disables
			// demodulation.
			NORRIRA.Equipment.Rendalor.Messages.MulticarrierMeasurement.WcdmaDemodulationEnableDisableCommand command = new NORRIRA.Equipment.Rendalor.Messages.MulticarrierMeasurement.WcdmaDemodulationEnableDisableCommand(demodulation);
			return Channel.SendCommand(command, responsePort);
		}

		/// <summary>
		/// Enables a Disables SIBs
		/// </summary>
		/// <param name="theSIB"></param>
		/// <param name="enable"></param>
		internal IEnumerator<ITask> EnableDisableSibs(String theSIB, Boolean enable, Port<RendalorResponseBase> responsePort)
		{
			// The SIB name is passed unchanged as a string and is not checked against any list
			// here.
			NORRIRA.Equipment.Rendalor.Messages.MulticarrierMeasurement.WcdmaDemodulationSibEnableDisableCommand command = new NORRIRA.Equipment.Rendalor.Messages.MulticarrierMeasurement.WcdmaDemodulationSibEnableDisableCommand(theSIB, enable);
			return Channel.SendCommand(command, responsePort);
		}

	}
	#endregion
}
