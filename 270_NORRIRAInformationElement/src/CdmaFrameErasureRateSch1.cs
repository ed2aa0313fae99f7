using System;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement 
{
    /// <summary>
    /// Description           : 'Frame erasure rate for Sch1',
    /// LongDescription       : 'This description of Frame erasure rate for Sch1 has been refined using the 'Refining' tool. If this description block is altered it will result in the software not being able to read and understand the information contained in the associated log packages.',
    /// IESpec                : '(InformationElementIdentity)37029',
    /// EvolutionStatus       : 'Created',
    /// Category              : 'Measurement',
    /// University            : 'LAA',
    /// File                  : NA,
    /// Identity             :  37029,
    /// Guid                 : '8d7adb73-372e-4d34-a46e-71fcf8a68d29',
    /// DataTypeKind           : FloatPoint,
    /// PropertyAccessor       : Average,
    /// MessageId              : 5242886
    ///
    /// </summary>
    public sealed partial class CdmaFrameErasureRateSch1 : InformationElement<CdmaFrameErasureRateSch1, PercentageValue>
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
