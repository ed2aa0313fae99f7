using System;
using System.Text;
using NORRIRA.Business;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Refinement.Contract;

namespace NORRIRA.Refinement.Utility.Event.Misc
{
    /// <summary>
    /// Written: the value of 305's PsAttachFailure event (the attach type of the request, if one was seen,
    /// and the GMM cause of the reject), which 311's PsAttachComposer makes; it stood nowhere. Written as its neighbour
    /// <see cref="PsAttachInformation"/>.
    /// </summary>
    [Serializable]
    public class PsAttachFailureInformation : BusinessEntity<PsAttachFailureInformation>
    {
        private const string TypeOfAttachKey = "TypeOfAttach";
        private const string GmmCauseValueKey = "GmmCauseValue";

        public PsAttachFailureInformation(byte? typeOfAttach, byte? gmmCauseValue)
        {
            this.TypeOfAttach = (GmmAttachTypeValue?)typeOfAttach;
            this.GmmCauseValue = gmmCauseValue;
        }

        public PsAttachFailureInformation(ComplexEventContract contract)
        {
            var data = contract.Data;
            this.TypeOfAttach = (GmmAttachTypeValue?)data.GetNullableByte(TypeOfAttachKey);
            this.GmmCauseValue = data.GetNullableByte(GmmCauseValueKey);
        }

        public ComplexEventData Data
        {
            get
            {
                var result = new ComplexEventData();
                result.Add(TypeOfAttachKey, (byte?)this.TypeOfAttach);
                result.Add(GmmCauseValueKey, this.GmmCauseValue);
                return result;
            }
        }

        public GmmAttachTypeValue? TypeOfAttach { get; private set; }

        public byte? GmmCauseValue { get; private set; }

        public override string ToString()
        {
            var stringBuilder = new StringBuilder();
            stringBuilder.Append("Type of attach:");
            stringBuilder.AppendLine(this.TypeOfAttach.HasValue ?
                TypeOfAttachTable.Lookup((byte)this.TypeOfAttach.Value) : "Not available");
            stringBuilder.Append("GMM cause:");
            stringBuilder.AppendLine(this.GmmCauseValue.HasValue ?
                ((GmmCauseValue)this.GmmCauseValue.Value).StringValue() : "Not available");
            return stringBuilder.ToString();
        }

        public override int GetHashCode()
        {
            return (this.TypeOfAttach ?? 0).GetHashCode() ^ (this.GmmCauseValue ?? 0).GetHashCode();
        }

        protected override int OnCompareTo(PsAttachFailureInformation other)
        {
            if (other == null)
            {
                return 1;
            }

            int result = CompareHelper.CompareNullable(this.TypeOfAttach, other.TypeOfAttach);
            return result != 0 ? result : CompareHelper.CompareNullable(this.GmmCauseValue, other.GmmCauseValue);
        }
    }
}
