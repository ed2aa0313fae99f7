/*
 * Describes a GSM handover as a source cell and a target cell, each given by a BCCH ARFCN and a
 * BSIC, and carries them as a serializable business entity. The contract constructor reads the
 * four values from ComplexEventData under fixed keys, and the Data property writes them back under
 * the same keys, so the two must change together. Hashing and ordering combine all four values.
 * ToString renders a two-cell text block through AppendCellInfo.
 */
using System;
using System.Text;
using NORRIRA.Business;
using NORRIRA.Refinement.Contract;

namespace NORRIRA.Refinement.Utility.Event.Handover
{
	[Serializable]
	public class HandoverInformation : BusinessEntity<HandoverInformation>
	{
		/// <summary>
		/// Key names shared by the contract constructor and the Data property; renaming one side
		/// breaks the round trip.
		/// </summary>
		private const string SourceArfcnBcchKey = "SourceArfcnBcch";
		private const string SourceServingBsicKey = "SourceServingBsic";
		private const string TargetArfcnBcchKey = "TargetArfcnBcch";
		private const string TargetServingBsicKey = "TargetServingBsic";
		
		private GsmArfcn _SourceArfcnBcch;
		private GsmBsic _SourceServingBsic;
		private GsmArfcn _TargetArfcnBcch;
		private GsmBsic _TargetServingBsic;
		
		public HandoverInformation()
		{
			this.SourceArfcnBcch = GsmArfcn.InvalidValue;
			this.SourceServingBsic = GsmBsic.InvalidValue;
			this.TargetArfcnBcch = GsmArfcn.InvalidValue;
			this.TargetServingBsic = GsmBsic.InvalidValue;
		}
		
		public HandoverInformation(GsmArfcn sourceArfcn, GsmBsic sourceBsic, GsmArfcn targetArfcn, GsmBsic targetBsic)
		{
			// A null argument is replaced with the type's InvalidValue, so objects built here hold
			// no null cells.
			this.SourceArfcnBcch = (sourceArfcn != null) ? sourceArfcn : GsmArfcn.InvalidValue;
			this.SourceServingBsic = (sourceBsic != null) ? sourceBsic : GsmBsic.InvalidValue;
			this.TargetArfcnBcch = (targetArfcn != null) ? targetArfcn : GsmArfcn.InvalidValue;
			this.TargetServingBsic = (targetBsic != null) ? targetBsic : GsmBsic.InvalidValue;
		}
		
		public HandoverInformation(ComplexEventContract contract)
		{
			var data = contract.Data;
			
			// Unlike the other constructors, no InvalidValue fallback is applied here; each
			// property holds exactly what the GetGsmArfcn or GetGsmBsic helper returns.
			this.SourceArfcnBcch = data.GetGsmArfcn(SourceArfcnBcchKey);
			this.SourceServingBsic = data.GetGsmBsic(SourceServingBsicKey);
			this.TargetArfcnBcch = data.GetGsmArfcn(TargetArfcnBcchKey);
			this.TargetServingBsic = data.GetGsmBsic(TargetServingBsicKey);
		}
		
		public ComplexEventData Data
		{
			get
			{
				// A new ComplexEventData is built on every read, so changes to the returned object
				// do not reach this entity.
				var data = new ComplexEventData();
				data.Add(SourceArfcnBcchKey, this.SourceArfcnBcch);
				data.Add(SourceServingBsicKey, this.SourceServingBsic);
				data.Add(TargetArfcnBcchKey, this.TargetArfcnBcch);
				data.Add(TargetServingBsicKey, this.TargetServingBsic);
				return data;
			}
		}
		
		public GsmArfcn SourceArfcnBcch
		{
			get
			{
				return this._SourceArfcnBcch;
			}
			private set
			{
				this._SourceArfcnBcch = value;
			}
		}
		
		public GsmBsic SourceServingBsic
		{
			get
			{
				return this._SourceServingBsic;
			}
			private set
			{
				this._SourceServingBsic = value;
			}
		}
		
		public GsmArfcn TargetArfcnBcch
		{
			get
			{
				return this._TargetArfcnBcch;
			}
			private set
			{
				this._TargetArfcnBcch = value;
			}
		}
		
		public GsmBsic TargetServingBsic
		{
			get
			{
				return this._TargetServingBsic;
			}
			private set
			{
				this._TargetServingBsic = value;
			}
		}
		
		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			// Text is produced only when both ARFCNs are non-null and valid. For example, a valid
			// source with an invalid target gives an empty string, not a partial block.
			if ((this.SourceArfcnBcch != null) && (this.SourceArfcnBcch.IsValid) && (this.TargetArfcnBcch != null))
			{
				if (this.TargetArfcnBcch.IsValid)
				{
					sb.AppendLine("Source Cell");
					AppendCellInfo(sb, this.SourceArfcnBcch, this.SourceServingBsic);
					sb.AppendLine("Target Cell");
					AppendCellInfo(sb, this.TargetArfcnBcch, this.TargetServingBsic);
				}
			}
			
			return sb.ToString();
		}
		
		public override int GetHashCode()
		{
			// Null parts count as 0. XOR ignores order, so two objects whose source and target
			// values are swapped get the same hash.
			var hashCodeSourceArfcn = (this.SourceArfcnBcch == null) ? 0 : this.SourceArfcnBcch.GetHashCode();
			var hashCodeSourceBsic = (this.SourceServingBsic == null) ? 0 : this.SourceServingBsic.GetHashCode();
			var hashCodeTargetArfcn = (this.TargetArfcnBcch == null) ? 0 : this.TargetArfcnBcch.GetHashCode();
			var hashCodeTargetBsic = (this.TargetServingBsic == null) ? 0 : this.TargetServingBsic.GetHashCode();
			return hashCodeSourceArfcn ^ hashCodeSourceBsic ^ hashCodeTargetArfcn ^ hashCodeTargetBsic;
		}
		
		protected override int OnCompareTo(HandoverInformation other)
		{
			// Fields are compared in the order source ARFCN, source BSIC, target ARFCN, target
			// BSIC, and the first non-zero result decides. A null other sets result to 1, and the
			// result == 0 guards then skip every later line, so other is never dereferenced.
			var result = 0;
			if (other == null) result = 1;
			if (result == 0) result = CompareHelper.CompareObject(this.SourceArfcnBcch, other.SourceArfcnBcch);
			if (result == 0) result = CompareHelper.CompareObject(this.SourceServingBsic, other.SourceServingBsic);
			if (result == 0) result = CompareHelper.CompareObject(this.TargetArfcnBcch, other.TargetArfcnBcch);
			if (result == 0) result = CompareHelper.CompareObject(this.TargetServingBsic, other.TargetServingBsic);
			return result;
		}
		
		/// <summary>
		/// Writes the ARFCN on its own line indented by two tabs. The BSIC follows on a second line
		/// with the same indent, but only when it is non-null and valid.
		/// </summary>
		private static void AppendCellInfo(StringBuilder sb, GsmArfcn arfcn, GsmBsic bsic)
		{
			sb.Append("\t");
			sb.Append("\t");
			sb.AppendLine(arfcn.ToString());
			if ((bsic != null) && (bsic.IsValid))
			{
				sb.Append("\t");
				sb.Append("\t");
				sb.AppendLine(bsic.ToString());
			}
		}
	}
}
