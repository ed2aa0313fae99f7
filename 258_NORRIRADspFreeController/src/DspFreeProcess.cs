/*
 * Runs a playback-and-record loop on a worker thread for one audio channel and converts each
 * recording into a WAV file for speech-quality scoring. StartPesqProcess copies the play files
 * into the sample manager and starts DspFreeProcessThreadFunc. That function runs ProcessMaster or
 * ProcessSlave depending on the channel's mode. Both loops wake on m_stateChangedEvent, which the
 * shared DspFreeStateMachine signals through OnStateChangedProc, then handle the current state and
 * call TriggerState. StopPesqProcess sets the status to Stop before signalling the events, so the
 * loops see it and exit. The pairing methods change the channel manager's shared map only while
 * holding LockAddRemovePairing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using NORRIRA.Services;
using System.Globalization;
using System.Management;
using System.Diagnostics;
using NORRIRA.DspFreeWrapper;

namespace NORRIRA.DspFreeController
{
	public partial class DspFreeProcess : DspFreeCommon, IDisposable
	{
		/// <summary>
		/// Raised with StartMeasure once the master has initialised its device or the slave has
		/// attached to the master's state machine. Raised with StopMeasure when the worker ends
		/// with an error.
		/// </summary>
		public event EventHandler<PesqMeasurementStatusEventArgs> OnPesqMeasurementStatus;

		/// <summary>
		/// Raised only on the slave's turn in StateProcessPesqReady. It carries the WAV file name
		/// and sample index stored for this channel in the channel manager.
		/// </summary>
		public event EventHandler<RecordingFinishedEventArgs> OnRecordingFinished;

		public string ErrorMessage
		{
			get
			{
				// Gives the text for the last error recorded. DspFreeProcessThreadFunc resets the
				// error to NoError at each start, so an error from a pairing call made before that
				// start does not last past it.
				return DspFreeErrorMessage.GetErrorMessage(this.m_dspFreeError);
			}
		}

		public bool Result
		{
			get
			{
				bool result = false;
				// True only while no error has been recorded since the last reset.
				if (this.m_dspFreeError == DspFreeError.NoError)
				{
					result = true;
				}
				return result;
			}
		}

		/// <summary>
		/// Must be set before StartPesqProcess. Its value decides whether the process watcher is
		/// started, and StateProcessInit copies it into the device wrapper.
		/// </summary>
		public bool ExternalProcess
		{
			get
			{
				return this.m_externalProcess;
			}
			set
			{
				this.m_externalProcess = value;
			}
		}

		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Returns true without doing anything when a run is already active, although
		/// CurrentPlayIndex is still reset to 0. Returns false if the identity has no channel
		/// descriptor, or if a master has no play files or cannot load them.
		/// </summary>
		public bool StartPesqProcess(string equipmentIdentity)
		{
			this.CurrentPlayIndex = 0;
			if (this.m_dspFreeThreadStatus == DspFreeProcess.PesqStatus.Stop)
			{
				DspFreeChannelDescriptor equipmentChannelDescriptor = DspFreeChannelManager.Instance.GetEquipmentChannelDescriptor(equipmentIdentity);
				if (equipmentChannelDescriptor == null)
				{
					return false;
				}
				if (equipmentChannelDescriptor.EquipmentMode == DspFreeControlMode.Master)
				{
					if (this.playfileList.Count <= 0)
					{
						return false;
					}
					// Only a master loads the reference samples, because only the master plays
					// them; a slave just attaches to the master's state machine.
					if (!this.AddAudioDataToSampleManager(this.playfileList, equipmentChannelDescriptor.ConnectedChannel))
					{
						return false;
					}
					if (this.m_externalProcess)
					{
						// Polls at a one-second interval for __InstanceCreationEvent
						// notifications; each one is passed to OnEventArrived.
						WqlEventQuery query = new WqlEventQuery("__InstanceCreationEvent", new TimeSpan(0, 0, 1), "EVENT NOT WITHIN 0.01");
						this.m_eventWatcher = new ManagementEventWatcher();
						this.m_eventWatcher.Query = query;
						this.m_eventWatcher.EventArrived += new EventArrivedEventHandler(this.OnEventArrived);
						this.m_eventWatcher.Start();
					}
				}
				this.m_channelDescriptor = equipmentChannelDescriptor;
				// Status is Init from here until StateProcessStart sets Start on the worker
				// thread, so a second start call in between is ignored.
				this.m_dspFreeThreadStatus = DspFreeProcess.PesqStatus.Init;
				this.m_pesqThread = new Thread(new ParameterizedThreadStart(this.DspFreeProcessThreadFunc));
				this.m_pesqThread.Start(equipmentChannelDescriptor);
			}
			return true;
		}

		/// <summary>
		/// Always returns true, including when no run is active.
		/// </summary>
		public bool StopPesqProcess()
		{
			if (this.m_dspFreeThreadStatus != DspFreeProcess.PesqStatus.Stop)
			{
				// Channels are numbered from 1 and state machines from 0, so channel 3 is
				// unregistered as index 2, the same index StateProcessStart used to register it.
				int equipmentIdentity = (int)this.m_channelDescriptor.ConnectedChannel - 1;
				// Stop has to be written before the events are set, because each loop reads the
				// status right after waking.
				this.m_dspFreeThreadStatus = DspFreeProcess.PesqStatus.Stop;
				if (this.m_channelDescriptor.EquipmentMode == DspFreeControlMode.Master)
				{
					// Wakes StateProcessPlaying early so it does not wait out the rest of the
					// sample.
					this.m_playingEvent.Set();
				}
				this.m_stateChangedEvent.Set();
				// Blocks the caller until the worker thread returns. The cleanup below depends on
				// the thread no longer touching the wrapper or the sample manager.
				while (this.m_pesqThread.IsAlive)
				{
					this.m_pesqThread.Join();
				}
				if (this.m_channelDescriptor.EquipmentMode == DspFreeControlMode.Master)
				{
					if (this.m_externalProcess)
					{
						this.m_eventWatcher.Stop();
					}
					DspFreeStateMachine.UnRegister(equipmentIdentity);
					// Delete and Clear run only when samples were loaded. After this block the
					// manager field is left null.
					if (this.m_dspFreeSampleManager != null && this.m_dspFreeSampleManager.Count > 0)
					{
						this.m_dspFreeSampleManager.Delete();
						this.m_dspFreeSampleManager.Clear();
						this.m_dspFreeSampleManager = null;
					}
					if (this.m_dspFreeWrapper != null)
					{
						this.m_dspFreeWrapper.Dispose();
						this.m_dspFreeWrapper = null;
					}
				}
			}
			return true;
		}

		/// <summary>
		/// Stores the caller's list by reference, so later changes the caller makes to it are seen
		/// at the next start.
		/// </summary>
		public bool AddPlayFiles(List<string> playfileList)
		{
			this.playfileList = playfileList;
			return true;
		}

		/// <summary>
		/// Returns the identity whose connected channel equals this identity's paired channel; when
		/// several match, the last one in the map wins. Returns empty if the lock is not taken
		/// within LockTimeout, and returns empty with PairingNotReady if the identity is not in the
		/// map.
		/// </summary>
		public string GetCorrespondingIdentity(string equipmentIdentity)
		{
			string result = string.Empty;
			if (!Monitor.TryEnter(DspFreeCommon.LockAddRemovePairing, LockTimeout))
			{
				return result;
			}
			try
			{
				Dictionary<string, DspFreeChannelDescriptor> channelPairingMap = DspFreeChannelManager.Instance.ChannelPairingMap;
				bool isPaired = false;
				if (channelPairingMap != null && channelPairingMap.Count > 0)
				{
					isPaired = channelPairingMap.ContainsKey(equipmentIdentity);
				}
				if (!isPaired)
				{
					this.m_dspFreeError = DspFreeError.PairingNotReady;
				}
				else
				{
					DspFreeChannelDescriptor equipmentChannelDescriptor = DspFreeChannelManager.Instance.GetEquipmentChannelDescriptor(equipmentIdentity);
					DspFreeChannelNumber pairedChannelNumber = equipmentChannelDescriptor.PairedChannel;
					foreach (KeyValuePair<string, DspFreeChannelDescriptor> keyValuePair in channelPairingMap)
					{
						if (keyValuePair.Value.ConnectedChannel.CompareTo(pairedChannelNumber) == 0)
						{
							result = keyValuePair.Key;
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(DspFreeCommon.LockAddRemovePairing);
			}
			return result;
		}

		/// <summary>
		/// Fails with DuplicateChannel when a different identity, compared without case, already
		/// holds the channel. Re-adding the same identity on its own channel is not a conflict. On
		/// lock timeout it returns false and leaves the error unchanged.
		/// </summary>
		public bool AddPairing(string equipmentIdentity, DspFreeAudioChannel audioChannel)
		{
			bool result = false;
			if (Monitor.TryEnter(DspFreeCommon.LockAddRemovePairing, LockTimeout))
			{
				bool isAvailable = true;
				try
				{
					// The audio channel is converted by its enum member name, matched without
					// case, so both enums must keep matching member names.
					DspFreeChannelNumber conChannel = (DspFreeChannelNumber)Enum.Parse(typeof(DspFreeChannelNumber), audioChannel.ToString(), true);
					Dictionary<string, DspFreeChannelDescriptor> channelPairingMap = DspFreeChannelManager.Instance.ChannelPairingMap;
					if (channelPairingMap != null && channelPairingMap.Count > 0)
					{
						foreach (KeyValuePair<string, DspFreeChannelDescriptor> keyValuePair in channelPairingMap)
						{
							if (string.Compare(keyValuePair.Key, equipmentIdentity, StringComparison.OrdinalIgnoreCase) != 0 && keyValuePair.Value.ConnectedChannel.CompareTo(conChannel) == 0)
							{
								isAvailable = false;
								break;
							}
						}
					}
					if (!isAvailable)
					{
						this.m_dspFreeError = DspFreeError.DuplicateChannel;
					}
					else
					{
						isAvailable = DspFreeChannelManager.Instance.PairAdd(equipmentIdentity, conChannel);
					}
				}
				finally
				{
					result = isAvailable;
					Monitor.Exit(DspFreeCommon.LockAddRemovePairing);
				}
			}
			return result;
		}

		/// <summary>
		/// Returns false with PairingNotReady for an unknown identity, and returns false with no
		/// error change on lock timeout.
		/// </summary>
		public bool RemovePairing(string equipmentIdentity)
		{
			bool result = false;
			if (Monitor.TryEnter(DspFreeCommon.LockAddRemovePairing, LockTimeout))
			{
				bool res = false;
				try
				{
					Dictionary<string, DspFreeChannelDescriptor> channelPairingMap = DspFreeChannelManager.Instance.ChannelPairingMap;
					if (channelPairingMap != null && channelPairingMap.Count > 0)
					{
						res = channelPairingMap.ContainsKey(equipmentIdentity);
					}
					if (!res)
					{
						this.m_dspFreeError = DspFreeError.PairingNotReady;
					}
					else
					{
						res = DspFreeChannelManager.Instance.PairRemove(equipmentIdentity);
					}
				}
				finally
				{
					result = res;
					Monitor.Exit(DspFreeCommon.LockAddRemovePairing);
				}
			}
			return result;
		}

		/// <summary>
		/// Running it a second time does nothing because of m_disposed. It only drops the thread
		/// reference; StopPesqProcess is what ends the worker.
		/// </summary>
		private void Dispose(bool disposing)
		{
			if (!this.m_disposed && disposing)
			{
				if (this.m_pesqThread != null)
				{
					this.m_pesqThread = null;
				}
				if (this.m_channelDescriptor != null)
				{
					this.m_channelDescriptor.Dispose();
					this.m_channelDescriptor = null;
				}
				if (this.m_dspFreeWrapper != null)
				{
					this.m_dspFreeWrapper.Dispose();
					this.m_dspFreeWrapper = null;
				}
				if (this.m_dspFreeSampleManager != null)
				{
					this.m_dspFreeSampleManager.Dispose();
					this.m_dspFreeSampleManager = null;
				}
				if (this.m_playingEvent != null)
				{
					this.m_playingEvent.Dispose();
					this.m_playingEvent = null;
				}
				if (this.m_stateChangedEvent != null)
				{
					this.m_stateChangedEvent.Dispose();
					this.m_stateChangedEvent = null;
				}
				if (this.m_eventWatcher != null)
				{
					this.m_eventWatcher.Dispose();
					this.m_eventWatcher = null;
				}
			}
			this.m_disposed = true;
		}

		/// <summary>
		/// Switches between Master and Slave so that, after each scoring pass, the next playback
		/// goes in the other direction over the pair.
		/// </summary>
		private static void UpdatePlayChannel(ref DspFreeProcess.PlayingChannel playChannel)
		{
			if (playChannel == DspFreeProcess.PlayingChannel.Master)
			{
				playChannel = DspFreeProcess.PlayingChannel.Slave;
				return;
			}
			if (playChannel == DspFreeProcess.PlayingChannel.Slave)
			{
				playChannel = DspFreeProcess.PlayingChannel.Master;
			}
		}

		/// <summary>
		/// Requires an existing, empty sample manager and returns false otherwise. Each reference
		/// file is copied to a channel-specific name, and the copy is what gets registered.
		/// </summary>
		private bool AddAudioDataToSampleManager(List<string> playReferenceFiles, DspFreeChannelNumber connChannel)
		{
			if (this.m_dspFreeSampleManager == null)
			{
				return false;
			}
			if (this.m_dspFreeSampleManager.Count > 0)
			{
				return false;
			}
			bool added = false;
			string path = string.Empty;
			int fileCount = playReferenceFiles.Count;
			int i = 0;
			while (i < fileCount)
			{
				string desFileName = playReferenceFiles[i];
				// With file "C:\a\ref.wav", index 0 and connected channel X, every ".wav" in the
				// path is replaced, giving "C:\a\refPesqPlay_X_0.wav".
				string newName = string.Format(CultureInfo.InvariantCulture, "PesqPlay_{0}_{1}.wav", connChannel, i.ToString(CultureInfo.InvariantCulture));
				path = desFileName;
				path = path.Replace(".wav", newName);
				FileStream sourceStream = SecureFile.Open(desFileName, FileMode.Open, FileAccess.Read);
				if (sourceStream == null)
				{
					// Breaking out leaves fewer samples than files, so the count check after the
					// loop reports SampleNotExist.
					break;
				}
				FileStream targetStream = SecureFile.Open(path, FileMode.Create, FileAccess.ReadWrite);
				if (targetStream == null)
				{
					sourceStream.Close();
					break;
				}
				sourceStream.CopyTo(targetStream);
				targetStream.Close();
				added = this.m_dspFreeSampleManager.Add(path);
				sourceStream.Close();
				if (!added)
				{
					this.m_dspFreeSampleManager.Clear();
					this.m_dspFreeError = DspFreeError.SampleNotExist;
					return false;
				}
				i++;
			}
			// This check catches a loop that ended early by break without returning.
			if (fileCount != this.m_dspFreeSampleManager.Count)
			{
				this.m_dspFreeError = DspFreeError.SampleNotExist;
				return false;
			}
			return true;
		}

		/// <summary>
		/// Wraps the raw recording as 16-bit mono WAV at the given rate, then deletes the raw file
		/// whether or not the conversion worked. A missing raw file counts as success (0) and
		/// produces no WAV.
		/// </summary>
		private int PcmToWav(string degFilename, int sampleRate, string newRecordFilename)
		{
			int result = -1;
			if (File.Exists(degFilename))
			{
				FileStream fileStream = SecureFile.Open(degFilename, FileMode.Open, FileAccess.ReadWrite);
				if (fileStream != null)
				{
					// Reads the whole file into one buffer, so the file must be smaller than the
					// largest byte array length.
					byte[] buffer = new byte[fileStream.Length];
					fileStream.Read(buffer, 0, (int)fileStream.Length);
					fileStream.Close();
					DspFreeSampleFile dspFreeSampleFile = DspFreeSampleFormat.Open(newRecordFilename, DspFreeAudioMode.Mono, (DspFreeSampleRate)sampleRate, DspFreeSampleSize.BitsPerSample16Bits);
					if (dspFreeSampleFile != null)
					{
						dspFreeSampleFile.Write(buffer, 0, buffer.Length);
						if (dspFreeSampleFile.Close())
						{
							result = 0;
						}
					}
				}
				if (File.Exists(degFilename))
				{
					File.Delete(degFilename);
				}
				return result;
			}
			result = 0;
			return result;
		}

		/// <summary>
		/// Loads each sample into the device, padded with SilentLengthInSecond of silence, and
		/// deletes the copied file after loading. An empty manager or a null or empty name returns
		/// -1.
		/// </summary>
		private int UpdateSample()
		{
			int result = -1;
			// Silence is added before loading and removed afterwards, so the manager's lengths
			// match the unpadded samples when StateProcessPlaying uses them.
			if (this.m_dspFreeSampleManager.InsertSilent(SilentLengthInSecond))
			{
				for (int i = 0; i < this.m_dspFreeSampleManager.Count; i++)
				{
					string sample = this.m_dspFreeSampleManager[i];
					if (string.IsNullOrEmpty(sample))
					{
						result = -1;
						break;
					}
					int sampleRate = this.m_dspFreeSampleManager.GetSampleRate(i);
					this.m_dspFreeWrapper.LoadSample(sample, sampleRate);
					if (File.Exists(sample))
					{
						File.Delete(sample);
					}
					result = 0;
				}
				if (this.m_dspFreeSampleManager.RemoveSilent(SilentLengthInSecond) && result == 0)
				{
					result = 0;
				}
			}
			return result;
		}

		/// <summary>
		/// Runs on the state machine's thread whenever its state changes, and wakes the worker
		/// waiting on m_stateChangedEvent. The null check covers a call that arrives after Dispose.
		/// </summary>
		private void OnStateChangedProc(object sender, EventArgs e)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(this.m_lockState, ref lockTaken);
				if (this.m_stateChangedEvent != null)
				{
					this.m_stateChangedEvent.Set();
				}
			}
			finally
			{
				if (lockTaken)
				{
					Monitor.Exit(this.m_lockState);
				}
			}
		}

		private static int StateProcessMasterReady()
		{
			int result;
			result = 0;
			return result;
		}

		/// <summary>
		/// A master registers the state machine for its channel. A slave waits for the master's
		/// registration, polling 500 times at 10 ms, about 5 seconds, before failing with Timeout.
		/// </summary>
		private int StateProcessStart(DspFreeChannelDescriptor channelDesc, out DspFreeStateMachine stateMachine)
		{
			int result = -1;
			int equipmentIdentity = (int)(channelDesc.ConnectedChannel - 1);
			if (channelDesc.EquipmentMode == DspFreeControlMode.Master)
			{
				stateMachine = DspFreeStateMachine.Register(equipmentIdentity);
				if (stateMachine != null)
				{
					stateMachine.OnStateChanged += this.OnStateChangedProc;
					this.m_dspFreeThreadStatus = DspFreeProcess.PesqStatus.Start;
					result = 0;
				}
			}
			else
			{
				int retryCount = 0;
				while ((stateMachine = DspFreeStateMachine.IsRegistered(equipmentIdentity)) == null && retryCount < 500)
				{
					Thread.Sleep(10);
					retryCount++;
				}
				if (stateMachine != null)
				{
					// The slave subscribes only after a 100 ms pause once the master's machine is
					// visible.
					Thread.Sleep(100);
					stateMachine.OnStateChanged += this.OnStateChangedProc;
					this.m_dspFreeThreadStatus = DspFreeProcess.PesqStatus.Start;
					result = 0;
					if (this.OnPesqMeasurementStatus != null)
					{
						this.OnPesqMeasurementStatus(this, new PesqMeasurementStatusEventArgs(PesqMeasurementStatus.StartMeasure));
					}
				}
				else
				{
					this.m_dspFreeError = DspFreeError.Timeout;
				}
			}
			return result;
		}

		/// <summary>
		/// Device index is channel / 2 by integer division, so channels 2 and 3 both use device 1.
		/// On failure the wrapper is disposed and set to null, so the next init builds a new one.
		/// </summary>
		private int StateProcessInit(DspFreeChannelNumber channel)
		{
			int result = -1;
			if (!Directory.Exists(DspFreeCommon.AudioDegradedPath))
			{
				Directory.CreateDirectory(DspFreeCommon.AudioDegradedPath);
			}
			if (this.m_dspFreeWrapper == null)
			{
				this.m_dspFreeWrapper = new DspFreeDeviceWrapper((int)channel / 2);
				this.m_dspFreeWrapper.ExternalProcess = this.m_externalProcess;
			}
			result = this.m_dspFreeWrapper.Init((int)channel / 2);
			if (result != 0)
			{
				this.m_dspFreeWrapper.Dispose();
				this.m_dspFreeWrapper = null;
				this.m_dspFreeError = DspFreeError.DeviceFailure;
			}
			else
			{
				result = this.UpdateSample();
				if (result != 0)
				{
					this.m_dspFreeError = DspFreeError.UpdateSampleFail;
					this.m_dspFreeWrapper.Dispose();
					this.m_dspFreeWrapper = null;
				}
				if (result == 0 && this.OnPesqMeasurementStatus != null)
				{
					this.OnPesqMeasurementStatus(this, new PesqMeasurementStatusEventArgs(PesqMeasurementStatus.StartMeasure));
				}
			}
			return result;
		}

		/// <summary>
		/// Current moves to Next only when playCount reaches 2, and the caller increments the count
		/// after each visit. From 0 the counts go 0, 1, 2→0, so each sample is chosen on two
		/// consecutive SampleReady visits.
		/// </summary>
		private int StateProcessSampleReady(ref int playCount, out int playIndex)
		{
			int result = -1;
			if (playCount == 2)
			{
				this.m_dspFreeSampleManager.Current = this.m_dspFreeSampleManager.Current.Next;
				playCount = 0;
			}
			playIndex = this.m_dspFreeSampleManager.GetSampleIndex(this.m_dspFreeSampleManager.Current.Name);
			result = 0;
			return result;
		}

		/// <summary>
		/// On the master turn the connected channel plays and the paired channel records; on the
		/// slave turn the two are swapped.
		/// </summary>
		private int StateProcessPlay(int playIndex, DspFreeChannelDescriptor channelDesc, DspFreeProcess.PlayingChannel playChannel)
		{
			int result = 0;
			if (playChannel == DspFreeProcess.PlayingChannel.Master)
			{
				result = this.m_dspFreeWrapper.StartPlayRecord(playIndex, (int)channelDesc.ConnectedChannel, (int)channelDesc.PairedChannel);
			}
			else
			{
				result = this.m_dspFreeWrapper.StartPlayRecord(playIndex, (int)channelDesc.PairedChannel, (int)channelDesc.ConnectedChannel);
			}
			if (result != 0)
			{
				this.m_dspFreeError = DspFreeError.SamplePlayFail;
			}
			return result;
		}

		/// <summary>
		/// A wait that times out after the sample's length means the sample played in full, and
		/// returns 0. An early wake from StopPesqProcess also returns 0; any other early wake fails
		/// with SamplePlayFail.
		/// </summary>
		private int StateProcessPlaying(int playIndex)
		{
			int result = -1;
			this.m_playingEvent.Reset();
			TimeSpan sampleLength = this.m_dspFreeSampleManager.GetSampleLength(playIndex);
			if (!this.m_playingEvent.WaitOne(sampleLength))
			{
				result = 0;
			}
			if (result != 0)
			{
				if (this.m_dspFreeThreadStatus == DspFreeProcess.PesqStatus.Stop)
				{
					result = 0;
				}
				else
				{
					this.m_dspFreeError = DspFreeError.SamplePlayFail;
				}
			}
			return result;
		}

		/// <summary>
		/// Uses the same channel order as StateProcessPlay for the current turn.
		/// </summary>
		private int StateProcessStop(DspFreeChannelDescriptor channelDesc, DspFreeProcess.PlayingChannel playChannel)
		{
			int result = -1;
			if (playChannel == DspFreeProcess.PlayingChannel.Master)
			{
				result = this.m_dspFreeWrapper.StopPlayRecord((int)channelDesc.ConnectedChannel, (int)channelDesc.PairedChannel);
			}
			else
			{
				result = this.m_dspFreeWrapper.StopPlayRecord((int)channelDesc.PairedChannel, (int)channelDesc.ConnectedChannel);
			}
			if (result != 0)
			{
				this.m_dspFreeError = DspFreeError.SampleStopFail;
			}
			return result;
		}

		/// <summary>
		/// Names the raw recording after the direction, the sending and receiving channels, the
		/// current sample index and the local time ("hh" is a 12-hour clock). It then reads the
		/// recording from the receiving channel into that file.
		/// </summary>
		private int StateProcessReadRecord(DspFreeChannelDescriptor channelDesc, DspFreeProcess.PlayingChannel playChannel, out string degradedFile)
		{
			int result = -1;
			degradedFile = string.Empty;
			if (playChannel == DspFreeProcess.PlayingChannel.Master)
			{
				degradedFile = string.Format(CultureInfo.InvariantCulture, "{0}\\deg_record(master)_{1}_{2}_{3}_{4}.pcm", new object[]
				{
					DspFreeCommon.AudioDegradedPath,
					(byte)channelDesc.ConnectedChannel,
					(byte)channelDesc.PairedChannel,
					this.m_dspFreeSampleManager.GetSampleIndex(this.m_dspFreeSampleManager.Current.Name).ToString(CultureInfo.InvariantCulture),
					DateTime.Now.ToString("yyyyMMdd_hhmmss", CultureInfo.InvariantCulture)
				});
				result = this.m_dspFreeWrapper.SetRecordFileName((int)channelDesc.PairedChannel, degradedFile);
				if (result == 0)
				{
					result = this.m_dspFreeWrapper.ReadRecordFile((int)channelDesc.PairedChannel);
				}
			}
			else
			{
				degradedFile = string.Format(CultureInfo.InvariantCulture, "{0}\\deg_record(slave)_{1}_{2}_{3}_{4}.pcm", new object[]
				{
					DspFreeCommon.AudioDegradedPath,
					(byte)channelDesc.PairedChannel,
					(byte)channelDesc.ConnectedChannel,
					this.m_dspFreeSampleManager.GetSampleIndex(this.m_dspFreeSampleManager.Current.Name).ToString(CultureInfo.InvariantCulture),
					DateTime.Now.ToString("yyyyMMdd_hhmmss", CultureInfo.InvariantCulture)
				});
				result = this.m_dspFreeWrapper.SetRecordFileName((int)channelDesc.ConnectedChannel, degradedFile);
				if (result == 0)
				{
					result = this.m_dspFreeWrapper.ReadRecordFile((int)channelDesc.ConnectedChannel);
				}
			}
			if (result != 0)
			{
				this.m_dspFreeError = DspFreeError.GetRecordSampleFail;
			}
			return result;
		}

		/// <summary>
		/// Does nothing and returns -1 if the raw file is missing or still in use. On success both
		/// channels of the pair get the same WAV name and sample index in the channel manager.
		/// </summary>
		private int StateProcessPesqProcess(string degradedFile, DspFreeChannelDescriptor channelDesc, int playIndex)
		{
			int result = -1;
			int samplerate = this.m_dspFreeSampleManager.Current.SampleRate;
			int channelIndex = (int)(channelDesc.ConnectedChannel - 1);
			int pairedIndex = (int)(channelDesc.PairedChannel - 1);
			if (File.Exists(degradedFile) && !this.IsFileBeingAccessed(degradedFile))
			{
				// Removes the last four characters (".pcm") and adds ".wav".
				string newRecordFilename = string.Format(CultureInfo.InvariantCulture, "{0}.wav", degradedFile.Remove(degradedFile.Length - 4));
				result = this.PcmToWav(degradedFile, samplerate, newRecordFilename);
				if (result == 0)
				{
					DspFreeChannelManager.Instance.SetRecordedFilename(channelIndex, newRecordFilename);
					DspFreeChannelManager.Instance.SetRecordedFileIndex(channelIndex, playIndex);
					DspFreeChannelManager.Instance.SetRecordedFilename(pairedIndex, newRecordFilename);
					DspFreeChannelManager.Instance.SetRecordedFileIndex(pairedIndex, playIndex);
				}
			}
			return result;
		}

		/// <summary>
		/// The slave turn ends a full master-then-slave cycle, so only then is the recording
		/// reported. The direction is switched on every call.
		/// </summary>
		private void StateProcessPesqReady(DspFreeChannelDescriptor objChannelDesc, DspFreeProcess.PlayingChannel playChannel)
		{
			int channelIndex = (int)(objChannelDesc.ConnectedChannel - 1);
			if (this.OnRecordingFinished != null && playChannel == DspFreeProcess.PlayingChannel.Slave)
			{
				this.OnRecordingFinished(this, new RecordingFinishedEventArgs(DspFreeChannelManager.Instance.GetRecordedFilename(channelIndex), DspFreeChannelManager.Instance.GetRecordedFileIndex(channelIndex)));
			}
			DspFreeProcess.UpdatePlayChannel(ref this.m_playingChannel);
		}

		/// <summary>
		/// Main loop for the master. Each wake handles the state machine's current state and then
		/// calls TriggerState to move it on. Any step that fails returns, and the error it recorded
		/// is reported by DspFreeProcessThreadFunc.
		/// </summary>
		private void ProcessMaster(DspFreeChannelDescriptor objChannelDesc)
		{
			this.m_playingChannel = DspFreeProcess.PlayingChannel.Master;
			this.CurrentPlayIndex = 0;
			string degradedFile = string.Empty;
			this.m_stateChangedEvent.Reset();
			DspFreeStateMachine callbackHandler;
			if (this.StateProcessStart(objChannelDesc, out callbackHandler) != 0)
			{
				// The error is still NoError here when registration just returned null, so
				// StopMeasure is raised with NoError and the thread function does not report it a
				// second time.
				this.DspFreeProcessThreadAbort(this.m_dspFreeError);
				return;
			}
			this.m_stateChangedEvent.Reset();
			callbackHandler.Start();
			int playCount = 0;
			while (this.m_dspFreeThreadStatus != DspFreeProcess.PesqStatus.Stop)
			{
				if (!this.m_stateChangedEvent.WaitOne(this.WaitTimeout))
				{
					this.m_dspFreeError = DspFreeError.Timeout;
					return;
				}
				// Checked both before and after Reset, because a stop can arrive between the wait
				// and the reset.
				if (this.m_dspFreeThreadStatus == DspFreeProcess.PesqStatus.Stop)
				{
					return;
				}
				this.m_stateChangedEvent.Reset();
				if (this.m_dspFreeThreadStatus == DspFreeProcess.PesqStatus.Stop)
				{
					return;
				}
				switch (callbackHandler.CurrentState)
				{
				case State.Init:
					if (this.StateProcessInit(objChannelDesc.ConnectedChannel) != 0)
					{
						return;
					}
					callbackHandler.TriggerState();
					break;
				case State.MasterReady:
					if (DspFreeProcess.StateProcessMasterReady() != 0)
					{
						return;
					}
					callbackHandler.TriggerState();
					break;
				case State.SampleReady:
					if (this.StateProcessSampleReady(ref playCount, out this.CurrentPlayIndex) != 0)
					{
						return;
					}
					playCount++;
					callbackHandler.TriggerState();
					break;
				case State.ReadRecord:
					if (this.StateProcessReadRecord(objChannelDesc, this.m_playingChannel, out degradedFile) != 0)
					{
						return;
					}
					callbackHandler.TriggerState();
					break;
				case State.Preprocess:
					callbackHandler.TriggerState();
					break;
				case State.PesqProcess:
					if (this.StateProcessPesqProcess(degradedFile, objChannelDesc, this.CurrentPlayIndex) != 0)
					{
						return;
					}
					callbackHandler.TriggerState();
					break;
				case State.PesqReadyMaster:
					this.StateProcessPesqReady(objChannelDesc, this.m_playingChannel);
					callbackHandler.TriggerState();
					break;
				case State.Play:
					if (this.StateProcessPlay(this.CurrentPlayIndex, objChannelDesc, this.m_playingChannel) != 0)
					{
						return;
					}
					callbackHandler.TriggerState();
					break;
				case State.Playing:
					if (this.StateProcessPlaying(this.CurrentPlayIndex) != 0)
					{
						// Stops play and record on the device even when playback failed, so the
						// device is not left running.
						this.StateProcessStop(objChannelDesc, this.m_playingChannel);
						return;
					}
					if (this.m_dspFreeThreadStatus == DspFreeProcess.PesqStatus.Stop)
					{
						this.StateProcessStop(objChannelDesc, this.m_playingChannel);
					}
					callbackHandler.TriggerState();
					break;
				case State.Stop:
					if (this.StateProcessStop(objChannelDesc, this.m_playingChannel) != 0)
					{
						return;
					}
					callbackHandler.TriggerState();
					break;
				}
			}
		}

		/// <summary>
		/// The slave does no device work. It triggers once to signal that it has joined, then acts
		/// only in PesqReadySlave, where it reports the finished recording and switches direction.
		/// </summary>
		private void ProcessSlave(DspFreeChannelDescriptor objChannelDesc)
		{
			this.m_playingChannel = DspFreeProcess.PlayingChannel.Slave;
			this.m_stateChangedEvent.Reset();
			DspFreeStateMachine callbackHandler;
			if (this.StateProcessStart(objChannelDesc, out callbackHandler) != 0)
			{
				return;
			}
			callbackHandler.TriggerState();
			while (this.m_dspFreeThreadStatus != DspFreeProcess.PesqStatus.Stop)
			{
				if (!this.m_stateChangedEvent.WaitOne(this.WaitTimeout))
				{
					this.m_dspFreeError = DspFreeError.Timeout;
					return;
				}
				this.m_stateChangedEvent.Reset();
				if (this.m_dspFreeThreadStatus != DspFreeProcess.PesqStatus.Stop && callbackHandler.CurrentState == State.PesqReadySlave)
				{
					this.StateProcessPesqReady(objChannelDesc, this.m_playingChannel);
					callbackHandler.TriggerState();
				}
			}
		}

		/// <summary>
		/// Stores the error and raises StopMeasure, copying the handler to a local first so an
		/// unsubscribe on another thread cannot null it between the check and the call.
		/// </summary>
		private void DspFreeProcessThreadAbort(DspFreeError error)
		{
			this.m_dspFreeError = error;
			EventHandler<PesqMeasurementStatusEventArgs> onPesqMeasurementStatus = this.OnPesqMeasurementStatus;
			if (onPesqMeasurementStatus == null)
			{
				return;
			}
			onPesqMeasurementStatus(this, new PesqMeasurementStatusEventArgs(PesqMeasurementStatus.StopMeasure));
		}

		/// <summary>
		/// Thread entry point. The argument must be the DspFreeChannelDescriptor passed by
		/// StartPesqProcess.
		/// </summary>
		private void DspFreeProcessThreadFunc(object e)
		{
			DspFreeChannelDescriptor dspFreeChannelDescriptor = e as DspFreeChannelDescriptor;
			this.m_dspFreeError = DspFreeError.NoError;
			if (dspFreeChannelDescriptor.EquipmentMode == DspFreeControlMode.Master)
			{
				this.ProcessMaster(dspFreeChannelDescriptor);
			}
			else
			{
				this.ProcessSlave(dspFreeChannelDescriptor);
			}
			if (this.m_dspFreeError != DspFreeError.NoError)
			{
				this.DspFreeProcessThreadAbort(this.m_dspFreeError);
			}
		}

		/// <summary>
		/// When a new process whose name contains "ckit" appears, the first running instance with
		/// the window title "Sample Process" is killed.
		/// </summary>
		private void OnEventArrived(object sender, EventArrivedEventArgs e)
		{
			string processName = e.NewEvent["ProcessName"].ToString();
			if (processName.Contains("ckit"))
			{
				Process[] processes = Process.GetProcessesByName(processName);
				if (processes != null && processes.Length > 0)
				{
					for (int index = 0; index < processes.Length; index++)
					{
						Process process = processes[index];
						if (process.MainWindowTitle == "Sample Process")
						{
							process.Kill();
							return;
						}
					}
				}
			}
		}

		/// <summary>
		/// Appends a line stamped with the local time to thread&lt;channel&gt;.log in a fixed
		/// folder, creating the file if it does not exist.
		/// </summary>
		private static void logRecord(int channel, string msg)
		{
			string path = string.Format(CultureInfo.InvariantCulture, "{0}\\thread{1}.log", "C:\\logfolder", channel.ToString(CultureInfo.InvariantCulture));
			if (!File.Exists(path))
			{
				File.Create(path).Close();
			}
			StreamWriter streamWriter = File.AppendText(path);
			streamWriter.WriteLine(string.Format(CultureInfo.InvariantCulture, "{0} : {1}", DateTime.Now.ToLongTimeString(), msg));
			streamWriter.Close();
		}

		/// <summary>
		/// Both events start unsignalled, so the first wait blocks until the state machine or
		/// StopPesqProcess sets them.
		/// </summary>
		public DspFreeProcess()
		{
			this.playfileList = new List<string>();
			this.m_dspFreeSampleManager = new DspFreeSampleManager();
			this.m_lockState = new object();
			this.m_playingEvent = new ManualResetEvent(false);
			this.m_stateChangedEvent = new ManualResetEvent(false);
		}

		private List<string> playfileList;

		/// <summary>
		/// Stop while idle, Init between start and registration, and Start after StateProcessStart
		/// succeeds. Read by both the worker thread and the caller's thread.
		/// </summary>
		private DspFreeProcess.PesqStatus m_dspFreeThreadStatus;

		private Thread m_pesqThread;

		private DspFreeChannelDescriptor m_channelDescriptor;

		private DspFreeDeviceWrapper m_dspFreeWrapper;

		private DspFreeError m_dspFreeError;

		private DspFreeSampleManager m_dspFreeSampleManager;

		/// <summary>
		/// Current playback direction; StateProcessPesqReady switches it on every cycle.
		/// </summary>
		private DspFreeProcess.PlayingChannel m_playingChannel;

		/// <summary>
		/// Guards the setting of m_stateChangedEvent in OnStateChangedProc.
		/// </summary>
		private object m_lockState;

		/// <summary>
		/// Set only by StopPesqProcess, to cut short the wait in StateProcessPlaying.
		/// </summary>
		private ManualResetEvent m_playingEvent;

		private ManualResetEvent m_stateChangedEvent;

		private ManagementEventWatcher m_eventWatcher;

		private bool m_externalProcess;

		/// <summary>
		/// Index of the sample chosen in SampleReady; it is used by Play, Playing and PesqProcess
		/// in the same cycle.
		/// </summary>
		private int CurrentPlayIndex;

		private bool m_disposed;

		private enum PesqStatus
		{
			Stop,
			Init,
			Start,
			Continue
		}

		private enum PlayingChannel
		{
			Master,
			Slave
		}
	}
}
