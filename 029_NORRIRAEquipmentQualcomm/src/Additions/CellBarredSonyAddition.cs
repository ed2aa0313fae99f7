/*
 * Reads and sets the cell-barred mode of a Qualcomm device for GSM and WCDMA by sending a request
 * and waiting for the matching response message. Each operation starts the timeout timer,
 * subscribes OnNewMessage to the one response identity it expects on the Mobile2 channel, prepares
 * the request item and sends it through SendRequest. When the response arrives, OnNewMessage moves
 * to the module's thread and stores the decoded values in the cached current modes, option lists,
 * technology list or m_result. It then calls Done, which stops the timer, unsubscribes and
 * completes m_workItem; a timeout reaches Done with false instead. When called from another
 * thread, the public ICellBarred members wrap these steps in BeginDelayedInvoke and EndInvoke.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Timers;
using NORRIRA.Business;
using NORRIRA.Core.Synchronization;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain.Addition;
using NORRIRA.Equipment.Qualcomm.Message;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Qualcomm.Additions
{
	public class CellBarredSonyAddition : QualcommChannelModule, ICellBarred
	{
		/// <summary>
		/// Technologies whose get response decoded with result code 0; each is added at most once
		/// and none are removed.
		/// </summary>
		private readonly List<Technology> m_technolgies;
		/// <summary>
		/// The single pending work item shared by every operation; each BeginDelayedInvoke
		/// overwrites it, and Done completes whichever one is stored.
		/// </summary>
		private WorkItem m_workItem;
		/// <summary>
		/// Outcome of the last set: 1 while a set is outstanding, 0 once a set response decodes
		/// with result code 0; it starts at 0.
		/// </summary>
		private byte m_result;
		[NonSerialized]
		private SynchronizeTimer m_timer;
		[NonSerialized]
		private SynchronizeTimer m_delayedCellLockWrite;
		[NonSerialized]
		private readonly NorriraGsmCellBarredGet m_gsmCellBarredItemGet;
		[NonSerialized]
		private readonly NorriraGsmCellBarredSet m_gsmCellBarredItemSet;
		[NonSerialized]
		private readonly List<CellBarredOption> m_gsmCellBarredOptions;
		[NonSerialized]
		private CellBarredOption m_currentGsmCellBarred;
		[NonSerialized]
		private readonly NorriraWcdmaCellBarredGet m_wcdmaCellBarredItemGet;
		[NonSerialized]
		private readonly NorriraWcdmaCellBarredSet m_wcdmaCellBarredItemSet;
		[NonSerialized]
		private CellBarredOption m_currentWcdmaCellBarred;
		[NonSerialized]
		private readonly List<CellBarredOption> m_wcdmaCellBarredOptions;

		public DataModel.Name Name
		{
			get
			{
				return new Name("CellBarred");
			}
		}
		public IEnumerable<Technology> Capabilities
		{
			get
			{
				// The device is queried only while no technology has been recorded; after one
				// successful get response, the cached list is returned without a new query.
				if (m_technolgies.Count == 0)
				{
					if (InvokeRequired)
					{
						// GSM first, then WCDMA, each followed by EndInvoke before the next query
						// is started.
						Func<bool> function = new Func<bool> ( GsmCapabilitys );
						BeginDelayedInvoke( out m_workItem, function, null );
						EndInvoke( m_workItem );
						function = new Func<bool> ( WcdmaCapabilitys );
						BeginDelayedInvoke( out m_workItem, function, null );
						EndInvoke( m_workItem );
					}
					else
					{
						GetGsmCapability();
					}
				}
				return m_technolgies.AsEnumerable<Technology>();
			}
		}

		public CellBarredOption GetCurrentBarred(TechnologyDescriptor technology)
		{
			// Refreshes the cache with a get request, then returns the cached mode; any technology
			// other than GSM or WCDMA gets Unknown without anything being sent.
			if (technology == Gsm.TechnologyDescriptor)
			{
				if (InvokeRequired)
				{
					Func<bool> function = new Func<bool> ( GsmCapabilitys );
					BeginDelayedInvoke( out m_workItem, function, null );
					EndInvoke( m_workItem );
				}
				else
				{
					GetGsmCapability();
				}
				return m_currentGsmCellBarred;
			}
			if (technology == Wcdma.TechnologyDescriptor)
			{
				if (InvokeRequired)
				{
					Func<bool> function = new Func<bool> ( WcdmaCapabilitys );
					BeginDelayedInvoke( out m_workItem, function, null );
					EndInvoke( m_workItem );
				}
				else
				{
					GetWcdmaCapability();
				}
				return m_currentWcdmaCellBarred;
			}
			return CellBarredOption.Unknown;
		}
		public IEnumerable<CellBarredOption> GetSupportedOptions(TechnologyDescriptor technology)
		{
			// Returns the cached lists without querying; they stay empty until a get response for
			// that technology has been decoded.
			if (technology == Gsm.TechnologyDescriptor)
			{
				return m_gsmCellBarredOptions.AsEnumerable<CellBarredOption>();
			}
			if (technology == Wcdma.TechnologyDescriptor)
			{
				return m_wcdmaCellBarredOptions.AsEnumerable<CellBarredOption>();
			}
			return new List<CellBarredOption>();
		}
		public bool SetCellBar(TechnologyDescriptor technology, CellBarredOption option)
		{
			if (technology == Gsm.TechnologyDescriptor)
			{
				if (InvokeRequired)
				{
					// After EndInvoke, m_result is read again, so true needs both a true function
					// result and a set response with code 0. Example: response code 5 leaves
					// m_result at 1 and the call returns false.
					Func<CellBarredOption, bool> function = new Func<CellBarredOption, bool> ( CellBarredOnGsm );
					BeginDelayedInvoke( out m_workItem, function, new object[] { option } );
					object result = EndInvoke( m_workItem );
					return result != null && (bool)result && m_result == 0;
				}
				else
				{
					CellBarredGsm( option );
				}
				return m_result == 0;
			}
			if (technology == Wcdma.TechnologyDescriptor)
			{
				if (InvokeRequired)
				{
					Func<CellBarredOption, bool> function = new Func<CellBarredOption, bool> ( CellBarredOnWcdma );
					BeginDelayedInvoke( out m_workItem, function, new object[] { option } );
					object result = EndInvoke( m_workItem );
					return result != null && (bool)result && m_result == 0;
				}
				else
				{
					CellBarredOnWcdma( option );
				}
				return m_result == 0;
			}
			// Technologies other than GSM and WCDMA cannot be set.
			return false;
		}

		public string Information
		{
			get
			{
				return string.Empty;
			}
		}

		// The callers leave the wait out; the device is waited for 5 s (a guess).
		public CellBarredSonyAddition()
			: this(TimeSpan.FromSeconds(5))
		{
		}

		/// <summary>
		/// waitTime becomes the timeout in milliseconds, 5000 for the default constructor; the
		/// second timer is fixed at 50 ms.
		/// </summary>
		public CellBarredSonyAddition(TimeSpan waitTime)
		{
			m_technolgies = new List<Technology>();
			m_gsmCellBarredItemGet = new NorriraGsmCellBarredGet();
			m_gsmCellBarredItemSet = new NorriraGsmCellBarredSet();
			m_gsmCellBarredOptions = new List<CellBarredOption>();
			m_wcdmaCellBarredItemGet = new NorriraWcdmaCellBarredGet();
			m_wcdmaCellBarredItemSet = new NorriraWcdmaCellBarredSet();
			m_wcdmaCellBarredOptions = new List<CellBarredOption>();
			m_timer = new SynchronizeTimer( waitTime.TotalMilliseconds );
			m_timer.Elapsed += new ElapsedEventHandler ( OnTimerElapsed );
			m_delayedCellLockWrite = new SynchronizeTimer( 50.0 );
			m_delayedCellLockWrite.Elapsed += new ElapsedEventHandler ( OnDelayedCellLockWriteElapsed );
		}

		/// <summary>
		/// These wrappers return bool so they fit Func&lt;bool&gt; for BeginDelayedInvoke. They
		/// only send the query; the decoded values arrive later through OnNewMessage.
		/// </summary>
		public bool GsmCapabilitys()
		{
			GetGsmCapability();
			return true;
		}
		public bool WcdmaCapabilitys()
		{
			GetWcdmaCapability();
			return true;
		}
		/// <summary>
		/// Records option as the current GSM mode only if m_result is 0 at the moment of the check.
		/// </summary>
		public bool CellBarredOnGsm(CellBarredOption option)
		{
			CellBarredGsm( option );
			if (m_result == 0)
			{
				m_currentGsmCellBarred = option;
			}
			return m_result == 0;
		}
		public bool CellBarredOnWcdma(CellBarredOption option)
		{
			CellBarredWcdma( option );
			if (m_result == 0)
			{
				m_currentWcdmaCellBarred = option;
			}
			return m_result == 0;
		}

		/// <summary>
		/// Both timers are registered with the synchronizer before the base attaches it.
		/// </summary>
		protected override void OnAttachSynchronizer()
		{
			AddTimer( m_timer );
			AddTimer( m_delayedCellLockWrite );
			base.OnAttachSynchronizer();
		}
		/// <summary>
		/// On disposal the handler is unsubscribed, and each timer is removed, disposed and set to
		/// null.
		/// </summary>
		protected override void OnDispose(bool disposing)
		{
			if (disposing)
			{
				if (EquipmentMonitor != null)
				{
					EquipmentMonitor.Unsubscribe( new Action<DataModel.Message> ( OnNewMessage ) );
				}
				if (m_timer != null)
				{
					RemoveTimer( m_timer );
					m_timer.Dispose();
					m_timer = null;
				}
				if (m_delayedCellLockWrite != null)
				{
					RemoveTimer( m_delayedCellLockWrite );
					m_delayedCellLockWrite.Dispose();
					m_delayedCellLockWrite = null;
				}
			}
			base.OnDispose( disposing );
		}

		/// <summary>
		/// The timer starts before subscribing and sending, so a response that never comes still
		/// ends in Done(false). SetGetItem prepares the item before its Request is sent.
		/// </summary>
		private void GetGsmCapability()
		{
			m_timer.Start();
			if (EquipmentMonitor != null)
			{
				EquipmentMonitor.Subscribe( ChannelCategory.Mobile2, new List<MessageIdentity>
				{
					NorriraGsmCellBarredGetResponse.MessageIdentity
				}, new Action<DataModel.Message> ( OnNewMessage ) );
			}
			else
			{
				Tracer.Write( TraceCategory.Qualcomm, TraceEventType.Warning, Resource.EquipmentMonitorIsNull, new object[0] );
			}
			m_gsmCellBarredItemGet.SetGetItem();
			SendRequest.Invoke( m_gsmCellBarredItemGet.Request );
		}
		private void GetWcdmaCapability()
		{
			m_timer.Start();
			if (EquipmentMonitor != null)
			{
				EquipmentMonitor.Subscribe( ChannelCategory.Mobile2, new List<MessageIdentity>
				{
					NorriraWcdmaCellBarredGetResponse.MessageIdentity
				}, new Action<DataModel.Message> ( OnNewMessage ) );
			}
			else
			{
				Tracer.Write( TraceCategory.Qualcomm, TraceEventType.Warning, Resource.EquipmentMonitorIsNull, new object[0] );
			}
			m_wcdmaCellBarredItemGet.SetGetItem();
			SendRequest.Invoke( m_wcdmaCellBarredItemGet.Request );
		}
		/// <summary>
		/// m_result is set to 1 first, so only a decoded set response with code 0 can turn the
		/// outcome into success. The option is cast to a byte for the request.
		/// </summary>
		private void CellBarredGsm(CellBarredOption option)
		{
			m_result = 1;
			m_timer.Start();
			if (EquipmentMonitor != null)
			{
				EquipmentMonitor.Subscribe( ChannelCategory.Mobile2, new List<MessageIdentity>
				{
					NorriraGsmCellBarredSetResponse.MessageIdentity
				}, new Action<DataModel.Message> ( OnNewMessage ) );
			}
			else
			{
				Tracer.Write( TraceCategory.Qualcomm, TraceEventType.Warning, Resource.EquipmentMonitorIsNull, new object[0] );
			}
			m_gsmCellBarredItemSet.SetBarred( (byte)option );
			SendRequest.Invoke( m_gsmCellBarredItemSet.Request );
		}
		private void CellBarredWcdma(CellBarredOption option)
		{
			m_result = 1;
			m_timer.Start();
			if (EquipmentMonitor != null)
			{
				EquipmentMonitor.Subscribe( ChannelCategory.Mobile2, new List<MessageIdentity>
				{
					NorriraWcdmaCellBarredSetResponse.MessageIdentity
				}, new Action<DataModel.Message> ( OnNewMessage ) );
			}
			else
			{
				Tracer.Write( TraceCategory.Qualcomm, TraceEventType.Warning, Resource.EquipmentMonitorIsNull, new object[0] );
			}
			m_wcdmaCellBarredItemSet.SetBarred( (byte)option );
			SendRequest.Invoke( m_wcdmaCellBarredItemSet.Request );
		}

		/// <summary>
		/// Off the module's thread, the call is posted again through FastAsyncInvoke. The
		/// SendOrPostCallback binds to the object overload, which then runs on the right thread.
		/// </summary>
		private void OnNewMessage(DataModel.Message message)
		{
			if (InvokeRequired)
			{
				FastAsyncInvoke( new SendOrPostCallback ( OnNewMessage ), message );
				return;
			}
			OnNewMessage( (object)message );
		}
		private void OnNewMessage(object arg)
		{
			DataModel.Message message = arg as DataModel.Message;
			// A GSM get response falls through to the final Done(true), while a WCDMA get response
			// calls Done itself and returns.
			if (message.IsMessage( NorriraGsmCellBarredGetResponse.MessageIdentity ))
			{
				QualcommNorriraGsmCellBarredGetResponse cellBarredGetResponse = message as QualcommNorriraGsmCellBarredGetResponse;
				HandleQualcommNorriraGsmCellBarredGetResponseMsg( cellBarredGetResponse );
			}
			else
			{
				if (message.IsMessage( NorriraWcdmaCellBarredGetResponse.MessageIdentity ))
				{
					QualcommNorriraWcdmaCellBarredGetResponse cellBarredGetResponse2 = message as QualcommNorriraWcdmaCellBarredGetResponse;
					HandleQualcommNorriraWcdmaCellBarredGetResponseMsg( cellBarredGetResponse2 );
					Done( true );
					return;
				}
				if (message.IsMessage( NorriraGsmCellBarredSetResponse.MessageIdentity ))
				{
					QualcommNorriraGsmCellBarredSetResponse qualcommNorriraGsmCellBarredSetResponse = message as QualcommNorriraGsmCellBarredSetResponse;
					// A failed decode or a non-zero code leaves m_result at 1, yet Done(true)
					// still follows, so failure shows in m_result and not in the work item's
					// outcome.
					if (qualcommNorriraGsmCellBarredSetResponse != null && qualcommNorriraGsmCellBarredSetResponse.TryDecodeMessage() && qualcommNorriraGsmCellBarredSetResponse.result.code == 0u)
					{
						m_result = 0;
					}
				}
				else
				{
					if (message.IsMessage( NorriraWcdmaCellBarredSetResponse.MessageIdentity ))
					{
						QualcommNorriraWcdmaCellBarredSetResponse qualcommNorriraWcdmaCellBarredSetResponse = message as QualcommNorriraWcdmaCellBarredSetResponse;
						if (qualcommNorriraWcdmaCellBarredSetResponse != null && qualcommNorriraWcdmaCellBarredSetResponse.TryDecodeMessage() && qualcommNorriraWcdmaCellBarredSetResponse.result.code == 0u)
						{
							m_result = 0;
						}
					}
					else
					{
						// An unexpected identity is only traced: Done is not called, so the timer
						// keeps running and the handler stays subscribed.
						Tracer.Write( TraceCategory.Qualcomm, TraceEventType.Warning, Resource.Qualcomm_CellBarredSonyAdditionUnhandledMessageIdentity, new object[] { message.Identity.GetType().Name } );
						return;
					}
				}
			}
			Done( true );
		}

		private void Done(bool success)
		{
			// Reached on both a response and a timeout; it stops the timer and removes the handler
			// from the monitor before completing any work item.
			m_timer.Stop();
			if (EquipmentMonitor != null)
			{
				EquipmentMonitor.Unsubscribe( new Action<DataModel.Message> ( OnNewMessage ) );
			}
			if (m_workItem != null)
			{
				m_workItem.Done( success );
			}
		}
		private void HandleQualcommNorriraGsmCellBarredGetResponseMsg(QualcommNorriraGsmCellBarredGetResponse cellBarredGetResponse)
		{
			// Nothing is cached unless the response decodes and its result code is 0. The current
			// mode is cast straight to CellBarredOption, while list entries go through
			// GetCellBarredOption.
			if (cellBarredGetResponse != null && cellBarredGetResponse.TryDecodeMessage() && cellBarredGetResponse.result.code == 0u)
			{
				m_currentGsmCellBarred = (CellBarredOption)cellBarredGetResponse.CURRENT.mode;
				uint bARRED_LIST_LENGTH = cellBarredGetResponse.BARRED_LIST_LENGTH;
				// An empty barred list keeps the previously stored options instead of clearing
				// them.
				if (bARRED_LIST_LENGTH > 0u)
				{
					m_gsmCellBarredOptions.Clear();
					foreach (IeNORRIRA_CELL_BARRED_MODE current in cellBarredGetResponse.barredList)
					{
						m_gsmCellBarredOptions.Add( GetCellBarredOption( current.mode ) );
					}
				}
				Technology technology = new Technology( Gsm.TechnologyDescriptor );
				// The return only skips the Add, so GSM is listed once however many responses
				// arrive.
				if (m_technolgies.Contains( technology ))
				{
					return;
				}
				m_technolgies.Add( technology );
			}
		}
		private void HandleQualcommNorriraWcdmaCellBarredGetResponseMsg(QualcommNorriraWcdmaCellBarredGetResponse cellBarredGetResponse)
		{
			// WCDMA counterpart of the GSM handler, following the same rules.
			if (cellBarredGetResponse != null && cellBarredGetResponse.TryDecodeMessage() && cellBarredGetResponse.result.code == 0u)
			{
				m_currentWcdmaCellBarred = (CellBarredOption)cellBarredGetResponse.CURRENT.mode;
				uint bARRED_LIST_LENGTH = cellBarredGetResponse.BARRED_LIST_LENGTH;
				if (bARRED_LIST_LENGTH > 0u)
				{
					m_wcdmaCellBarredOptions.Clear();
					foreach (IeNORRIRA_CELL_BARRED_MODE current in cellBarredGetResponse.barredList)
					{
						m_wcdmaCellBarredOptions.Add( GetCellBarredOption( current.mode ) );
					}
				}
				Technology technology = new Technology( Wcdma.TechnologyDescriptor );
				if (m_technolgies.Contains( technology ))
				{
					return;
				}
				m_technolgies.Add( technology );
			}
		}

		/// <summary>
		/// Maps device mode bytes through a 7-entry table: 1 gives AllowCalls, 3 gives BarIfCamping
		/// and 6 gives AllowOutgoingCalls. 0 yields the enum's zero value because that slot is
		/// never set, and 7 or higher gives Unknown.
		/// </summary>
		private static CellBarredOption GetCellBarredOption(byte option)
		{
			CellBarredOption[] options = new CellBarredOption[7];
			options[1] = CellBarredOption.AllowCalls;
			options[2] = CellBarredOption.AlwaysBarred;
			options[3] = CellBarredOption.BarIfCamping;
			options[4] = CellBarredOption.AllowRegistration;
			options[5] = CellBarredOption.AllowIncomingCalls;
			options[6] = CellBarredOption.AllowOutgoingCalls;
			if (option >= 7)
			{
				return CellBarredOption.Unknown;
			}
			return options[option];
		}

		/// <summary>
		/// A timeout ends the pending operation with false; m_result is left as it was, so a
		/// timed-out set keeps it at 1.
		/// </summary>
		private void OnTimerElapsed(object s, ElapsedEventArgs e)
		{
			Done( false );
		}
		private void OnDelayedCellLockWriteElapsed(object s, ElapsedEventArgs e)
		{
			// Stopped first so it fires once per start; it resends the GSM get request as last
			// prepared, without subscribing again.
			m_delayedCellLockWrite.Stop();
			SendRequest.Invoke( m_gsmCellBarredItemGet.Request );
		}
	}
}
