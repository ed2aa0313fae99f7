namespace NORRIRA.InformationElement
{
	using NORRIRA.Business;
	using NORRIRA.DataModel;
	using NORRIRA.IdentityRepository;
	using System.Collections.Generic;
	using NORRIRA.Refinement.InformationElement;
	using System.Collections.ObjectModel;

	/// <summary>
	/// Downlink modulation coding scheme used.
	/// </summary>
	public sealed partial class EpsPdschModulationCodingScheme: InformationElement<EpsPdschModulationCodingScheme, int>
	{
		/// <summary>
		/// Verifies that a certain key is valid for both this particular instance of <see cref="EpsPdschModulationCodingScheme"/>
		/// and as an index in <see cref="EpsPdschModulationCodingScheme"/> static properties.
		/// </summary>
		public override bool IsKeyValid(int key)
		{
			// A second-block value of 255 means there is no second transport block (see the
			// single-block CreateIfChanged), so key 1 is then rejected.
			return 
				base.InContext &&
				base.IsKeyValid(key) &&
				CodingSchemeValue[key] != byte.MaxValue;
		}

		/// <summary>
		/// The value as an integer.
		/// </summary>
		public override int? ToInt32(int key, Unit unit)
		{
			if(IsValid(key, unit))
			{
				return CodingSchemeValue[key];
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
			int? value = ToInt32(key, unit);
			if(value.HasValue)
			{
				return value.ToString();
			}
			else
			{
				return string.Empty;
			}
		}

		/// <summary>
		/// Decoded modulation coding scheme values.
		/// </summary>
		public ReadOnlyCollection<byte> CodingSchemeValue
		{
			get
			{
				List<byte> result = new List<byte>();
				
				// The list always has two entries; an absent second block shows up as 255.
				result.Add(ExtractFirstMcs(this.Value));
				result.Add(ExtractSecondMcs(this.Value));

				return result.AsReadOnly();
			}
		}

		/// <summary>
		/// For example, coding schemes 10 and 255 give 10 + 255 × 256 = 65290.
		/// </summary>
		internal static int BuildValue(
			byte firstTransportBlockCodingScheme,
			byte secondTransportBlockCodingScheme)
		{
			return
				((byte)firstTransportBlockCodingScheme) +
				((byte)secondTransportBlockCodingScheme << 8);
		}

		internal static byte ExtractFirstMcs(int value)
		{
			return (byte)(value & 0x00FF);
		}

		internal static byte ExtractSecondMcs(int value)
		{
			return (byte)((value & 0xFF00) >> 8);
		}

	}

}
