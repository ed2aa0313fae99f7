using System;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement 
{
    /// <summary>
    /// Description           : 'Frame erasure rate for Sch0',
    /// LongDescription       : 'This description of Frame erasure rate for Sch0 has been refined using the 'Refining' tool. If this description block is altered it will result in the software not being able to read and understand the information contained in the associated log packages.',
    /// IESpec                : '(InformationElementIdentity)37033',
    /// EvolutionStatus       : 'Created',
    /// Category              : 'Measurement',
    /// University            : 'LAA',
    /// File                  : NA,
    /// Identity             :  37033,
    /// Guid                 : 'ad4f6d21-620f-4936-9ef3-39949d966e28',
    /// DataTypeKind           : FloatPoint,
    /// PropertyAccessor       : Average,
    /// MessageId              : 5242886
    ///
    /// </summary>
    public sealed partial class CdmaFrameErasureRateSch0 : InformationElement<CdmaFrameErasureRateSch0, PercentageValue>
    {
        public override double? ToDouble(int key, Unit unit)
        {
            if (this.IsValid(key, unit))
            {
                return this.Value.ToDouble(unit);
            }
            else
            {
                return new Nullable<double>();
            }
        }

        public override string ToString(int key, Unit unit)
        {
            if (this.IsValid(key, unit))
            {
                return this.Value.ToString(unit);
            }

            return string.Empty;
        }

    }
}
