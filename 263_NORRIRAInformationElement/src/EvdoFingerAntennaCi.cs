/*
 * Narrows a dictionary of doubles so that an entry converts to a number or to text only when
 * Decibel is requested.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Domain;
using NORRIRA.InformationElement.InformationElementBaseClasses;



namespace NORRIRA.InformationElement
                    {
	public sealed partial class EvdoFingerAntennaCi: InformationElementIReadOnlyDictionaryDouble<EvdoFingerAntennaCi>
	{
		protected override global::System.Nullable<global::System.Double> ItemToDouble(global::System.Double value, Unit unit)
		{
			// Any other unit yields null here, just as ItemToString yields an empty string, before
			// the base conversion runs.
			if (unit != NORRIRA.DataModel.Unit.Decibel)
				return null;		


			return base.ItemToDouble(value, unit);
		}


		protected override global::System.String ItemToString(global::System.Double value, Unit unit)
		{		
			if (unit != NORRIRA.DataModel.Unit.Decibel)
				return String.Empty;	
			
		
			return base.ItemToString(value, unit);
				}

		
	}




}
