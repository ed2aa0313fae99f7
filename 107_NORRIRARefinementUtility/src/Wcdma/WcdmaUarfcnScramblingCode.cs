using System;
using NORRIRA.Business;
using NORRIRA.DataModel;

namespace NORRIRA.Refinement.Utility.Wcdma
{
    /// <summary>
    /// Represents a combination of UARFCN and ScramblingCode for Wcdma
    /// </summary>
    public class WcdmaUarfcnScramblingCode : ICloneable<WcdmaUarfcnScramblingCode>
    {
        #region Private Member Variables
        
        private readonly Uarfcn uarfcn;
        private readonly byte uarfcnIndex;
        private readonly ScramblingCode scramblingCode;

        #endregion

        #region Public Methods
        
        /// <summary>
        /// Clone Method
        /// </summary>
        public WcdmaUarfcnScramblingCode Clone()
        {
            return new WcdmaUarfcnScramblingCode(Uarfcn, UarfcnIndex, ScramblingCode);
        }

        /// <summary>
        /// Overridden Equals Method
        /// </summary>
        public override bool Equals(object obj)
        {
            if (object.ReferenceEquals(this, obj))
            {
                return true;
            }
            if (obj == null)
            {
                return false;
            }
            WcdmaUarfcnScramblingCode wcdmaCell = obj as WcdmaUarfcnScramblingCode;
            if (wcdmaCell == null)
            {
                return false;
            }
            if (CompareHelper.CompareObject(ScramblingCode, wcdmaCell.ScramblingCode) != 0)
            {
                return false;
            }
            if (CompareHelper.CompareObject(Uarfcn, wcdmaCell.Uarfcn) != 0)
            {
                return false;
            }
            if (CompareHelper.CompareObject(UarfcnIndex, wcdmaCell.UarfcnIndex) != 0)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Overridden GetHashCode
        /// </summary>
        public override int GetHashCode()
        {
            return (ScramblingCode != null ? ScramblingCode.GetHashCode() : 0) ^ (Uarfcn != null ? Uarfcn.GetHashCode() : 0);
        }

        #endregion

        #region Construction
        /// <summary>
        /// Parameterized Constructor
        /// </summary>
        public WcdmaUarfcnScramblingCode(Uarfcn uarfcn, byte uarfcnIndex, ScramblingCode sc)
        {
            this.uarfcn = uarfcn;
            this.uarfcnIndex = uarfcnIndex;
            this.scramblingCode = sc;
        }

        public WcdmaUarfcnScramblingCode(Uarfcn uarfcn, ScramblingCode sc)
            :this(uarfcn, 0, sc)
        {
        }
        #endregion

        #region Properties

        /// <summary>
        /// Uarfcn Property
        /// </summary>
        public Uarfcn Uarfcn
        {
            get
            {
                return uarfcn;
            }
        }

        /// <summary>
        /// Uarfcn index Property
        /// </summary>
        public byte UarfcnIndex
        {
            get
            {
                return uarfcnIndex;
            }
        }

        /// <summary>
        /// Scrambling Code Property
        /// </summary>
        public ScramblingCode ScramblingCode
        {
            get
            {
                return scramblingCode;
            }
        }

        /// <summary>
        /// Valid flag Property
        /// </summary>
        public bool Valid
        {
            get
            {
                return Uarfcn.IsValid && ScramblingCode.IsValid;
            }
        }

        /// <summary>
        /// Property that determines whether this Cell is not completely valid, but has at least 
        /// one of the Uarfcn and ScramblingCode valid.
        /// </summary>
        public bool PartlyValid
        {
            get
            {
                if (Uarfcn.IsValid)
                    return true;
                return ScramblingCode.IsValid;
            }
        }

        #endregion
    }
}
