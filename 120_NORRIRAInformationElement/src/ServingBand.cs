/*
 * Holds the serving band as an information element whose value is a Band. It turns the band into a
 * two-string contract of technology name and band name, and turns such a contract back into a Band
 * by looking it up in a per-technology table filled once when the type is first used.
 */
namespace NORRIRA.InformationElement
{
	using System;
	using System.Collections.Generic;
	using NORRIRA.Business;
	using NORRIRA.DataModel;
	using NORRIRA.Refinement.InformationElement;
	using NORRIRA.Refinement.Contract;
	using NORRIRA.Domain.Refinement;
	using NORRIRA.Domain.Refinement.Contract;
	
	public	sealed	partial class	ServingBand : InformationElement<ServingBand, Band>
	{
		/// <summary>
		/// Maps a technology name to every band of that technology; both ToContract and ExtractBand
		/// rely on the same names.
		/// </summary>
		private static readonly Dictionary<string, BandCollection> BandDictionary;

		/// <summary>
		/// A null Band makes the element invalid even when the base checks pass.
		/// </summary>
		public override	bool	IsValid(int key, Unit unit)
		{
			return	base.IsValid(key, unit) && base.Value != null;
		}

		/// <summary>
		/// Gives an empty string, not null, when the element is invalid.
		/// </summary>
		public override	string			ToString(int key, Unit unit)
		{
			return	this.IsValid(key, unit) ? this.Value.ToString() : String.Empty;
		}

		#region IInformationElementContract
		protected	override	InformationElementContract								ToContract()
		{
			// The array order is fixed: index 0 is the technology name and index 1 is the band
			// name, which ExtractBand reads back.
			return	new NORRIRA.Refinement.Contract.InformationElementContract<String[]>(this, () => new[] { this.Value.TechnologyDescriptor.Name.ToString(), this.Value.Descriptor.Name.ToString() });
		}
		#endregion

		#region factory methods
		/// <summary>
		/// Returns null for any array whose length is not 2, for an empty or unknown technology
		/// name, or for a band name that no band of that technology has. A match needs equal case
		/// and spelling, and the first match found is returned.
		/// </summary>
		private static	Band	ExtractBand(InformationElementContract<String[]> contract)
		{
			switch (contract.Value.Length)
			{
				case 0:
					break;
				case 1:
					break;
				case 2:
					if (String.IsNullOrEmpty(contract.Value[0]) == false)
					{
						if (BandDictionary.TryGetValue(contract.Value[0], out var bandCollection))
						{
							if (String.IsNullOrEmpty(contract.Value[1]) == false)
							{
								foreach (var band in bandCollection)
								{
									var name = band.Descriptor.Name.ToString();
									if (name.Equals(contract.Value[1]))
									{
										return band;
									}
								}
							}
						}
					}

					break;
			}

			return null;
		}
		#endregion

		/// <summary>
		/// Adding two technologies with the same name would throw here, and the type could then not
		/// be used.
		/// </summary>
		static ServingBand()
        {
        	BandDictionary = new Dictionary<String, BandCollection>
            {
            	{ (String)Cdma.TechnologyDescriptor.Name, Cdma.AllBands },
            	{ (String)Cdma2000.TechnologyDescriptor.Name, Cdma2000.AllBands },
            	{ (String)CdmaOne.TechnologyDescriptor.Name, CdmaOne.AllBands },
            	{ (String)Gsm.TechnologyDescriptor.Name, Gsm.AllBands },
            	{ (String)TdScdma.TechnologyDescriptor.Name, TdScdma.AllBands },
            	{ (String)Lte.TechnologyDescriptor.Name, Lte.AllBands },
            	{ (String)Wcdma.TechnologyDescriptor.Name, Wcdma.AllBands },
            	{ (String)EvDo.TechnologyDescriptor.Name, EvDo.AllBands },
            	{ (String)Wimax.TechnologyDescriptor.Name, Wimax.AllBands },
            };
        }
	}
}
