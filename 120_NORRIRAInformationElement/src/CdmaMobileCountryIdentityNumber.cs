using System;
using System.Diagnostics;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// CDMA country code (GALSAREN). The GALSAREN field consists of three decimal digits that uniquely identifies the home country of the MS.
    /// </summary>
    public sealed partial class CdmaMobileCountryIdentityNumber : InformationElement<CdmaMobileCountryIdentityNumber, Business.MobileCountryCode>
    {
        /// <summary />
        /// <param name="key" />
        /// <param name="unit" />
        /// <returns />
        public override bool IsValid(int key, Unit unit)
        {
            if (!base.IsValid(key, unit))
            {
                return false;
            }
            return Value.IsValid;
        }

        /// <summary />
        /// <param name="key" />
        /// <param name="unit" />
        /// <returns />
        public override int? ToInt32(int key, Unit unit)
        {
            try
            {
                return IsValid(key, unit) ? (int?) Value.ToInt16() : null;
            }
            catch (InvalidOperationException exception)
            {
                Debug.WriteLine(exception.Message);
                return null;
            }
        }

        /// <summary />
        /// <param name="key" />
        /// <param name="unit" />
        /// <returns />
        public override string ToString(int key, Unit unit)
        {
            return IsValid(key, unit) ? Value.ToString() : string.Empty;
        }

        /// <summary />
        /// <returns />
        protected override InformationElementContract ToContract()
        {
            return new InformationElementContract<short?>(this, () => Value.ToInt16());
        }
    }
}
