/*
 * Immutable key that pairs a TD-SCDMA UARFCN with a one-byte cell parameter id. It is ordered by
 * UARFCN first and then by id. The code treats an id of 255 as invalid: Valid needs both parts
 * valid, while PartlyValid needs only one.
 */
using System;
using NORRIRA.Business;
using NORRIRA.DataModel;

namespace NORRIRA.Refinement.Utility.Tdscdma
{
    public class TdscdmaUarfcnCellParameterId : BusinessEntity<TdscdmaUarfcnCellParameterId>, ICloneable<TdscdmaUarfcnCellParameterId>
    {
        private readonly Uarfcn uarfcn;
        private readonly byte cpid;

        public TdscdmaUarfcnCellParameterId(Uarfcn uarfcn, byte cpid)
        {
            this.uarfcn = uarfcn;
            this.cpid = cpid;
        }

        public TdscdmaUarfcnCellParameterId Clone()
        {
            return new TdscdmaUarfcnCellParameterId(Uarfcn, CellParameterId);
        }

        public override int GetHashCode()
        {
            // Equal pairs always hash alike. XOR can also make different pairs collide, which is
            // allowed because equality, not the hash, decides a match.
            return Uarfcn.GetHashCode() ^ CellParameterId.GetHashCode();
        }

        public Uarfcn Uarfcn
        {
            get { return uarfcn; }
        }

        public byte CellParameterId
        {
            get { return cpid; }
        }

        public bool Valid
        {
            get { return Uarfcn.IsValid && CellParameterId != 255; }
        }

        public bool PartlyValid
        {
            get { return Uarfcn.IsValid || CellParameterId != 255; }
        }

        protected override int OnCompareTo(TdscdmaUarfcnCellParameterId other)
        {
            // The UARFCN comparison is listed first and the id comparison second, so the id acts
            // as the secondary key.
            return BusinessEntity.ChainedCompareTo(new Func<int>[]
                {
                    () => Uarfcn.CompareTo(other.Uarfcn),
                    () => CompareHelper.CompareObject<byte>(CellParameterId, other.CellParameterId)
                });
        }
    }
}
