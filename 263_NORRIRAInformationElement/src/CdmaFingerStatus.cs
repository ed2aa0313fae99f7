/*
 * Keeps a read-only list of integer statuses indexed by key and returns one entry as an Int32 or
 * as invariant text, or null or an empty string when validation fails.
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
	///Description: The  demodulator  status for the finger i.e whether the finger is riding, tracking, unloaded or completed.
	/// </summary>
	public sealed partial class CdmaFingerStatus: global::NORRIRA.Refinement.InformationElement.InformationElement<CdmaFingerStatus, global::System.Collections.ObjectModel.ReadOnlyCollection<global::System.Int32>>
	{
	    /// <summary>
	    /// A key passes only if the base check accepts it and it also indexes the list; with four
	    /// entries, keys 0 to 3 pass and 4 fails.
	    /// </summary>
	    public override global::System.Boolean IsKeyValid(global::System.Int32 key)
	    {
			if (!base.IsKeyValid(key))
				return false;

			
			if (!(key >= 0 && key < this.Value.Count))
				return false; 


			

			return true; 
		}

	    public override global::System.Nullable<System.Int32> ToInt32(global::System.Int32 key, global::NORRIRA.DataModel.Unit unit)
			{
				if (!this.IsValid(key, unit))
					return null;

				
				return this.Value[key]; 
			}

	    public override global::System.String ToString(global::System.Int32 key, global::NORRIRA.DataModel.Unit unit)
    		{
				if (!this.IsValid(key, unit))
					return String.Empty;


				global::System.Int32 value = this.Value[key];

				// Invariant culture fixes the formatting, so a negative status prints with the
				// invariant '-' sign.
				return value.ToString(CultureInfo.InvariantCulture);
			}
	}




}
