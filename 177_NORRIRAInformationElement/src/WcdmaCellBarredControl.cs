/*
 * Holds a MobileBehaviorModified value for WCDMA cell-barred control and turns it into an integer,
 * display text or an Int32 contract. IsValid adds one rule to the base check: a value of Invalid
 * (0) counts as invalid. In that case ToInt32 yields null and ToString yields an empty string.
 */
namespace NORRIRA.InformationElement
{
	using System;
	using NORRIRA.DataModel;
	using NORRIRA.Domain.Refinement;
	using NORRIRA.Refinement.Contract;
	using NORRIRA.Refinement.InformationElement;

	public sealed partial class WcdmaCellBarredControl : InformationElement<WcdmaCellBarredControl, MobileBehaviorModified>
	{
		#region Methods

		public override bool IsValid( int key, NORRIRA.DataModel.Unit unit )
		{
			if ( !base.IsValid( key, unit ) )
				return false;

			if ( Value == MobileBehaviorModified.Invalid )
				return false;

			return true;
		}

		public override System.Nullable<Int32> ToInt32( Int32 key, NORRIRA.DataModel.Unit unit )
		{
			if ( !IsValid( key, unit ) )
				return null;

			return ( Int32 ) Value;
		}

		public override String ToString( Int32 key, NORRIRA.DataModel.Unit unit )
		{
			if ( !IsValid( key, unit ) )
				return String.Empty;

			return ExtendsMobileBehaviorModified.StringValue( Value );
		}

        protected override Domain.Refinement.Contract.InformationElementContract ToContract()
        {
            return new InformationElementContract<Int32>(this, () =>
            {
                // The contract stores the enum's Int32 number, so Active is stored as 2.
                return (Int32)Value;
            });
        }

		#endregion
	}
}
