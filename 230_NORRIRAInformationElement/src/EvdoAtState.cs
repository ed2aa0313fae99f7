/*
 * Maps a numeric EVDO AT state reading onto the EvdoAtStateValue enumeration, formats it through a
 * table of resource strings, and emits it. The composer keeps the last element it sent and sends a
 * new one only when the value changes or context was lost. A single shared descriptor carries the
 * attributes that classify the element.
 */
using System;
using System.Collections.Generic;

using NORRIRA.Business;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
	public sealed partial class EvdoAtState : InformationElement<EvdoAtState, EvdoAtStateValue>
	{
		/// <summary>
		/// Filled once by the static constructor and read by ToString, which falls back to the enum
		/// member name for any state missing here.
		/// </summary>
		static Dictionary<EvdoAtStateValue, string> evdoAtStateToString;

		public override bool IsValid(int key, Unit unit)
		{
			// NoModemDataUnknown is rejected on top of the base check, so this state never counts
			// as valid for a given key and unit.
			return base.IsValid(key, unit) && State != EvdoAtStateValue.NoModemDataUnknown;
		}

		public override int? ToInt32(int key, Unit unit)
		{
			if (!IsValid())
			{
				return null;
			}

			return (int)Value;
		}
		
		public override string ToString(int key, Unit unit)
		{
			string result = string.Empty;
			// On a hit, TryGetValue stores the resource text; on a miss it stores null, which the
			// enum name then replaces. An invalid element keeps the empty string.
			if (IsValid() && !evdoAtStateToString.TryGetValue(State, out result))
			{
				result = State.ToString();
			}
			return result;
		}

		public EvdoAtStateValue State
		{
			get
			{
				return (EvdoAtStateValue)Enum.ToObject(typeof(EvdoAtStateValue), Value);
			}
		}

		static EvdoAtState()
		{
			// The table is built in a local and assigned to the field only after all seven entries
			// are added; Add throws on a repeated key, which would fail type initialization.
			var table = new Dictionary<EvdoAtStateValue, string>();
			table.Add(EvdoAtStateValue.Idle,                         Properties.Resources.EvdoAtStateIdle);
			table.Add(EvdoAtStateValue.Connected,                    Properties.Resources.EvdoAtStateConnected);
			table.Add(EvdoAtStateValue.InitializingHardware,         Properties.Resources.EvdoAtStateInitializingHardware);
			table.Add(EvdoAtStateValue.InitializingWithHdr,          Properties.Resources.EvdoAtStateInitializingWithHdr);
			table.Add(EvdoAtStateValue.NoModemDataAvailable,         Properties.Resources.EvdoAtStateModemNotAvailable);
			table.Add(EvdoAtStateValue.NoModemDataUnknown,           Properties.Resources.EvdoAtStateModemNoDataUnknown);
			table.Add(EvdoAtStateValue.WaitingForModemPortResponse,  Properties.Resources.EvdoAtStateWaitingForModem);
			evdoAtStateToString = table;
		}		
	}

	[ComposesInformationElement(InformationElementIdentity.EvdoAtState)]
	public abstract class EvdoAtStateComposer : Composer
	{
		EvdoAtState latestEvdoAtState;

		protected EvdoAtStateComposer()
		{
		}

		protected void CreateIfChanged(UtcTime utcTime, EvdoAtStateValue value)
		{
			// Sends when nothing has been sent yet, when the last element is out of context, or
			// when the value differs; a repeat of the same in-context value is dropped.
			if (LatestEvdoAtState == null || !LatestEvdoAtState.InContext || LatestEvdoAtState.Value != value)
			{
				Create(utcTime, value);
			}
		}

		protected void CreateOutOfContext(UtcTime utcTime)
		{
			// Only an in-context last element is replaced, so a call made before any value was
			// sent, or while the last element is out of context, sends nothing.
			if (LatestEvdoAtState != null && LatestEvdoAtState.InContext)
			{
				LatestEvdoAtState = new EvdoAtState(utcTime, ProviderInstanceIdentity);
				Send(LatestEvdoAtState);
			}
		}

		protected EvdoAtState LatestEvdoAtState
		{
			get { return latestEvdoAtState; }
			private set { latestEvdoAtState = value; }
		}

		void Create(UtcTime utcTime, EvdoAtStateValue value)
		{
			LatestEvdoAtState = new EvdoAtState(utcTime, ProviderInstanceIdentity, value);
			Send(LatestEvdoAtState);
		}
	}

	// Spec 2.12.8 page 128
	[Description(InformationElementIdentity.EvdoAtState)]
	[SinglePropertyAccessor(PropertyAccessorType.Numeric)]
	[RadioTechnology(NORRIRA.IdentityRepository.RadioTechnology.Evdo)]
	[RadioTechnology(NORRIRA.IdentityRepository.RadioTechnology.Cdma1x)]
	[Refinement.InformationElement.MiscCategory(NORRIRA.Domain.Refinement.MiscCategory.Misc)]
	public sealed partial class EvdoAtStateDescriptor : ConcreteInformationElementDescriptor<int>
	{
		/// <summary>
		/// Created during type initialization; Instance always returns this same object.
		/// </summary>
		static readonly EvdoAtStateDescriptor OneAndOnlyInstance = new EvdoAtStateDescriptor();

		public static EvdoAtStateDescriptor Instance
		{
			get { return OneAndOnlyInstance; }
		}
	}
}
