/*
 * Records a GSM neighbour-symmetry case as a serving cell and a missing cell, each an ARFCN plus a
 * BSIC, in a serializable business entity. Values come in either through the four-argument
 * constructor or from a contract's ComplexEventData. The Data property writes them back under the
 * same four keys. ToString, hashing and ordering all read the same four properties.
 */
using System;
using System.Text;
using NORRIRA.Business;
using NORRIRA.Refinement.Contract;

namespace NORRIRA.Refinement.Utility.Event.Handover
{
	[Serializable]
	public class MissingNeighborGsmSymmetryInformation : BusinessEntity<MissingNeighborGsmSymmetryInformation>
	{
		private const string ServingArfcnKey = "ServingArfcn";
		private const string ServingBsicKey = "ServingBsic";
		private const string MissingArfcnKey = "MissingArfcn";
		private const string MissingBsicKey = "MissingBsic";
		
		private GsmArfcn _ServingArfcn;
		private GsmBsic _ServingBsic;
		private GsmArfcn _MissingArfcn;
		private GsmBsic _MissingBsic;
		
		/// <summary>
		/// The new cell becomes the serving cell and the previous cell becomes the missing one.
		/// Each null argument is stored as the type's InvalidValue.
		/// </summary>
		public MissingNeighborGsmSymmetryInformation(GsmArfcn newArfcn, GsmBsic newBsic, GsmArfcn prevArfcn, GsmBsic prevBsic)
		{
			this.ServingArfcn = newArfcn ?? GsmArfcn.InvalidValue;
			this.ServingBsic = newBsic ?? GsmBsic.InvalidValue;
			this.MissingArfcn = prevArfcn ?? GsmArfcn.InvalidValue;
			this.MissingBsic = prevBsic ?? GsmBsic.InvalidValue;
		}
		
		public MissingNeighborGsmSymmetryInformation(ComplexEventContract contract)
		{
			var data = contract.Data;
			
			// No InvalidValue fallback is applied here; each property keeps whatever the
			// GetGsmArfcn or GetGsmBsic helper returns.
			this.ServingArfcn = data.GetGsmArfcn(ServingArfcnKey);
			this.ServingBsic = data.GetGsmBsic(ServingBsicKey);
			this.MissingArfcn = data.GetGsmArfcn(MissingArfcnKey);
			this.MissingBsic = data.GetGsmBsic(MissingBsicKey);
		}
		
		public ComplexEventData Data
		{
			get
			{
				// Builds a fresh ComplexEventData on each read, using the same keys the contract
				// constructor reads.
				var data = new ComplexEventData();
				data.Add(ServingArfcnKey, this.ServingArfcn);
				data.Add(ServingBsicKey, this.ServingBsic);
				data.Add(MissingArfcnKey, this.MissingArfcn);
				data.Add(MissingBsicKey, this.MissingBsic);
				return data;
			}
		}
		
		public GsmArfcn ServingArfcn
		{
			get
			{
				return this._ServingArfcn;
			}
			private set
			{
				this._ServingArfcn = value;
			}
		}
		
		public GsmBsic ServingBsic
		{
			get
			{
				return this._ServingBsic;
			}
			private set
			{
				this._ServingBsic = value;
			}
		}
		
		public GsmArfcn MissingArfcn
		{
			get
			{
				return this._MissingArfcn;
			}
			private set
			{
				this._MissingArfcn = value;
			}
		}
		
		public GsmBsic MissingBsic
		{
			get
			{
				return this._MissingBsic;
			}
			private set
			{
				this._MissingBsic = value;
			}
		}
		
		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			// The header and the blank line are always written, so the result is never empty even
			// when neither cell is valid.
			sb.AppendLine("New Cell Information");
			sb.AppendLine();
			// Each cell takes one line: a tab, then the ARFCN, then two tabs and the BSIC when
			// that BSIC is non-null and valid. A cell whose ARFCN is invalid is omitted entirely,
			// even if its BSIC is valid.
			if ((this.ServingArfcn != null) && (this.ServingArfcn.IsValid))
			{
				sb.Append("\t");
				sb.Append(this.ServingArfcn);
				if (ServingBsic != null)
				{
					if (ServingBsic.IsValid)
					{
						sb.Append("\t");
						sb.Append("\t");
						sb.Append(this.ServingBsic);
					}
				}
				sb.AppendLine();
			}
			if ((this.MissingArfcn != null) && (this.MissingArfcn.IsValid))
			{
				sb.Append("\t");
				sb.Append(this.MissingArfcn);
				if (this.MissingBsic != null)
				{
					if (this.MissingBsic.IsValid)
					{
						sb.Append("\t");
						sb.Append("\t");
						sb.Append(this.MissingBsic);
					}
				}
				sb.AppendLine();
			}
			return sb.ToString();
		}
		
		public override int GetHashCode()
		{
			// Null parts count as 0 and the four hashes are combined with XOR.
			var hashCodeServingArfcn = (this.ServingArfcn == null) ? 0 : this.ServingArfcn.GetHashCode();
			var hashCodeServingBsic = (this.ServingBsic == null) ? 0 : this.ServingBsic.GetHashCode();
			var hashCodeMissingArfcn = (this.MissingArfcn == null) ? 0 : this.MissingArfcn.GetHashCode();
			var hashCodeMissingBsic = (this.MissingBsic == null) ? 0 : this.MissingBsic.GetHashCode();
			return hashCodeServingArfcn ^ hashCodeServingBsic ^ hashCodeMissingArfcn ^ hashCodeMissingBsic;
		}
		
		protected override int OnCompareTo(MissingNeighborGsmSymmetryInformation other)
		{
			// A null other yields 1 and skips every later comparison. Otherwise serving ARFCN,
			// serving BSIC, missing ARFCN and missing BSIC are compared in that order, and the
			// first non-zero result wins.
			var result = 0;
			if (other == null) result = 1;
			if (result == 0) result = CompareHelper.CompareObject(this.ServingArfcn, other.ServingArfcn);
			if (result == 0) result = CompareHelper.CompareObject(this.ServingBsic, other.ServingBsic);
			if (result == 0) result = CompareHelper.CompareObject(this.MissingArfcn, other.MissingArfcn);
			if (result == 0) result = CompareHelper.CompareObject(this.MissingBsic, other.MissingBsic);
			return result;
		}
	}
}
