/*
 * Holds a read-only list of doubles indexed by key and returns one entry as a double or as
 * invariant text, or null or an empty string when validation fails.
 */
using System;
using System.Globalization;
using System.Collections.ObjectModel;

using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Domain;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Composer;


namespace NORRIRA.InformationElement
                    {
    /// <summary>
	///Description: The round trip time correction offset.
	/// </summary>
	public sealed partial class CdmaFingerRtcOffset: global::NORRIRA.Refinement.InformationElement.InformationElement<CdmaFingerRtcOffset, global::System.Collections.ObjectModel.ReadOnlyCollection<global::System.Double>>
	{
	    public override global::System.Boolean IsKeyValid(global::System.Int32 key)
	    {
			if (!base.IsKeyValid(key))
				return false;

			// Keys index the list directly, so with three entries only 0, 1 and 2 pass, while 3 or
			// -1 fail.
			return key >= 0 && key < this.Value.Count;
		}

	    public override global::System.Nullable<global::System.Double> ToDouble(global::System.Int32 key, global::NORRIRA.DataModel.Unit unit)
			{
				if (!this.IsValid(key, unit))
					return null;

				
				return this.Value[key]; 
			}

	    public override global::System.String ToString(global::System.Int32 key, global::NORRIRA.DataModel.Unit unit)
    		{
				if (!this.IsValid(key, unit))
					return String.Empty;


				global::System.Double value = this.Value[key];

				// Invariant culture keeps '.' as the decimal mark, so 1.5 prints as "1.5" whatever
				// the thread culture.
				return value.ToString(CultureInfo.InvariantCulture);
			}
	}




}
