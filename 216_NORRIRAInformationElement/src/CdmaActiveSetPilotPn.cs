/*
 * Holds an ordered read-only list of CdmaPilotPn entries and exposes each one by key. A key counts
 * as usable only when it maps into the list and its entry is non-null and valid. For transfer, the
 * element turns itself into a contract carrying a nullable Int16 array built by ExtractArray.
 * AsReadOnlyCollection rebuilds the list from such an array, turning each null into
 * CdmaPilotPn.InvalidValue so positions stay aligned.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
	public sealed partial class CdmaActiveSetPilotPn : NORRIRA.Refinement.InformationElement.InformationElement<CdmaActiveSetPilotPn, ReadOnlyCollection<CdmaPilotPn>>
	{
		 
		#region Public methods
		public override bool IsKeyValid(int key)
		{
			// Keys pass through ConvertKey before indexing, and ToInt32 and ToString convert the
			// same way, so all three agree on which entry a key names.
			var internalKey = this.ConvertKey(key);

			// The && chain stops before the indexer when the converted key is out of range, so
			// Value is never read past its end here.
			return base.IsKeyValid(key) && this.IsKeyInRange(internalKey) && IsElementValid( base.Value[internalKey] );
		}

		public override int? ToInt32(int key, DataModel.Unit unit)
		{
			if (!this.IsValid(key, unit))
				return null;
			
			var result = base.Value[ base.ConvertKey( key ) ].Value;
			
			// An entry may carry no value; in that case the result is null even though the key
			// itself is valid.
			return result.HasValue ? new Nullable<int>((Int32)result) : null;
		}
		
		public override string ToString(int key, DataModel.Unit unit)
		{
			if (!this.IsValid(key, unit))
				return String.Empty;

			return base.Value[ base.ConvertKey( key ) ].ToString();
		}
		#endregion
		
		#region Protected methods
		protected override NORRIRA.Domain.Refinement.Contract.InformationElementContract ToContract()
		{
			// ExtractArray is handed over as a method rather than called here; the descriptor's
			// FromContract reads the same Int16?[] type back.
			return new InformationElementContract<Int16?[]>( this, this.ExtractArray );
		}
		#endregion

		#region Private static methods
		private static bool IsElementValid( CdmaPilotPn cdmaPilotPn )
		{
			return cdmaPilotPn != null  && cdmaPilotPn.IsValid;
		}
		#endregion

		#region Private methods
		private bool IsKeyInRange(int key)
		{
			return key >= 0 && key < base.Value.Count;
		}
		#endregion
		
		#region Conversion
		private static ReadOnlyCollection<CdmaPilotPn> AsReadOnlyCollection( InformationElementContract<Int16?[]> contractValue )
		{
			
			if( contractValue.InContext )
			{
				
				System.Collections.Generic.List<CdmaPilotPn> list = new System.Collections.Generic.List<CdmaPilotPn>();
				foreach( var value in contractValue.Value )
				{
					
					list.Add( value.HasValue ? new CdmaPilotPn( value.Value ) : CdmaPilotPn.InvalidValue );
				}
				return list.AsReadOnly();
			}
			else
			{
				
				// Out of context there is no list, so null is returned rather than an empty
				// collection.
				return null;
			}
		}
		
		private Int16?[] ExtractArray()
		{
			Int16?[] newValue = new Int16?[base.Value.Count];
			int i = 0;
			foreach( var value in base.Value )
			{
				// Copies each entry's value in order, so entries holding 12 and no value give {12,
				// null}.
				newValue[i++] = value.Value;
			}
			return newValue;
		}
		#endregion

	}
}
