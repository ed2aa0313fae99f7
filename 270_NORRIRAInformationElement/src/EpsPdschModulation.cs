namespace NORRIRA.InformationElement
{
	using NORRIRA.Business;
	using NORRIRA.DataModel;
	using NORRIRA.IdentityRepository;
	using System.Collections.Generic;
	using NORRIRA.Refinement.InformationElement;
	using System.Collections.ObjectModel;

	/// <summary>
	/// Downlink modulation scheme used.
	/// </summary>
	public sealed partial class EpsPdschModulation: InformationElement<EpsPdschModulation, int>
	{
		/// <summary>
		/// Index in <see cref="ModulationValue"/> for transport block 1
		/// </summary>
		public const byte TB1 = (byte)0;

		/// <summary>
		/// Index in <see cref="ModulationValue"/> for transport block 2
		/// </summary>
		public const byte TB2 = (byte)1;

		/// <summary>
		/// Verifies that a certain key is valid for both this particular instance of <see cref="EpsPdschModulation"/>
		/// and as an index in <see cref="EpsPdschModulation"/> static properties.
		/// </summary>
		public override bool IsKeyValid(int key)
		{
			// The key must index the decoded list. For example, when only the first block is set,
			// Count is 1, so key TB2 (1) is invalid.
			return 
				base.IsKeyValid(key) &&
				key < ModulationValue.Count &&
				ModulationValue[key] != EpsModulationValue.Na;
		}

		/// <summary>
		/// The value as an integer.
		/// </summary>
		public override int? ToInt32(int key, Unit unit)
		{
			if(IsValid(key, unit))
			{
				return (int)ModulationValue[key];
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// The value, concatenated, as a string.
		/// </summary>
		public override string ToString(int key, Unit unit)
		{
			if(IsValid(key, unit))
			{
				return ModulationValue[key].StringValue();
			}
			else
			{
				return string.Empty;
			}
		}

		/// <summary>
		/// Decoded modulation values.
		/// </summary>
		public ReadOnlyCollection<EpsModulationValue> ModulationValue
		{
			get
			{
				List<EpsModulationValue> result = new List<EpsModulationValue>();
				
				// If the first block is Na, the second is never examined. The list therefore never
				// holds a second entry without a first.
				EpsModulationValue firstBlockTransportModulation = ExtractFirstModulation(this.Value);
				if(firstBlockTransportModulation != EpsModulationValue.Na)
				{
					result.Add(firstBlockTransportModulation);
				}
				else
				{
					return result.AsReadOnly();
				}

				EpsModulationValue secondBlockTransportModulation = ExtractSecondModulation(this.Value);
				if(secondBlockTransportModulation != EpsModulationValue.Na)
				{
					result.Add(secondBlockTransportModulation);
				}

				return result.AsReadOnly();
			}
		}

		/// <summary>
		/// Packs the first block into the low byte and the second into the next byte. For example,
		/// 2 and 4 give 2 + 4 × 256 = 1026.
		/// </summary>
		internal static int BuildValue(
			EpsModulationValue firstTransportBlockModulation,
			EpsModulationValue secondTransportBlockModulation)
		{
			return 
				((byte)firstTransportBlockModulation) +
				((byte)secondTransportBlockModulation << 8);
		}

		internal static EpsModulationValue ExtractFirstModulation(int value)
		{
			return (EpsModulationValue)(value & 0x00FF);
		}

		internal static EpsModulationValue ExtractSecondModulation(int value)
		{
			// For example, 1026 & 0xFF00 = 1024, and shifting right by 8 gives 4.
			return (EpsModulationValue)((value & 0xFF00) >> 8);
		}

	}

}
