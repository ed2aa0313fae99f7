/*
 * Holds a byte value for WCDMA BLER target control and exposes it as a nullable integer, as
 * display text or as a byte contract. ToInt32 returns null and ToString returns an empty string
 * whenever IsValid rejects the key and unit.
 */
namespace NORRIRA.InformationElement
{
	using System;
	using NORRIRA.DataModel;
	using NORRIRA.Domain.Refinement;
	using NORRIRA.Refinement.Contract;
	using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

	public sealed partial class WcdmaBlerTargetControl : InformationElement<WcdmaBlerTargetControl, Byte>
	{
		#region Methods

		public override System.Nullable<Int32> ToInt32( Int32 key, NORRIRA.DataModel.Unit unit )
		{
			if ( !IsValid( key, unit ) )
				return null;

			return Value;
		}

		public override String ToString( Int32 key, NORRIRA.DataModel.Unit unit )
		{
			if ( !IsValid( key, unit ) )
				return String.Empty;

			// The text comes from WcdmaBlerTargetControlValue.StringValue rather than from the raw
			// number.
			return WcdmaBlerTargetControlValue.StringValue( Value );
		}

		protected override Domain.Refinement.Contract.InformationElementContract ToContract()
        {
            return new InformationElementContract<byte>(this, () =>
            {
                return Value;
            });
		}
	    #endregion
	}
}
