using System;
using System.Globalization;

using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Domain;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Composer;


namespace NORRIRA.InformationElement
                    {
    /// <summary>
	///Description: The sum of the average energy levels in Ec/Ior that have been separately measured on every finger.
	/// </summary>
	public sealed partial class CdmaFingerEnergySumAverage: global::NORRIRA.Refinement.InformationElement.InformationElement<CdmaFingerEnergySumAverage, global::System.Double>
	{
		public override global::System.Nullable<global::System.Double> ToDouble(global::System.Int32 key, global::NORRIRA.DataModel.Unit unit)
		{
			if (!this.IsValid())
				return null;

			
			return this.Value;
		}
		public override global::System.String ToString(global::System.Int32 key, global::NORRIRA.DataModel.Unit unit)
		{
			if (!this.IsValid())
				return String.Empty;


			return this.Value.ToString(CultureInfo.InvariantCulture);
		}




	}




}
