/*
 * Holds a MobileBehaviorModified value for WCDMA sector control and converts it to an integer,
 * display text or an Int32 contract. Its conversions check the parameterless IsValid and do not
 * use the key and unit arguments.
 */
namespace NORRIRA.InformationElement
{
	using System;
	using NORRIRA.DataModel;
	using NORRIRA.Domain.Refinement;
	using NORRIRA.Refinement.Contract;
	using NORRIRA.Refinement.InformationElement;

	public sealed partial class WcdmaSectorControl : InformationElement<WcdmaSectorControl, MobileBehaviorModified>
	{
		#region Methods

		public override System.Nullable<Int32> ToInt32( Int32 key, NORRIRA.DataModel.Unit unit )
		{
            if (IsValid())
            {
                // Returns the enum's number, so Ordered becomes 1.
                return (Int32)Value;
            }
            return null;

		}

		public override String ToString( Int32 key, NORRIRA.DataModel.Unit unit )
		{
            if (!IsValid())
            {
                return string.Empty;
            }

            // The display text comes from ExtendsMobileBehaviorModified.StringValue.
            return ExtendsMobileBehaviorModified.StringValue(Value);
		}

        protected override Domain.Refinement.Contract.InformationElementContract ToContract()
        {
            return new InformationElementContract<Int32>(this, () =>
            {
                return (Int32)Value;
            });
		}

		#endregion
	}
}
