using System;
using NORRIRA.Equipment.EMP.AT;
using NORRIRA.Equipment.Framework;

namespace NORRIRA.Equipment.EMP
{
    /// <summary>
    /// Specification of EMP element
    /// </summary>
    [Serializable]
	public class EMPDescriptor : EquipmentDescriptor
	{
        /// <summary>
        /// True if EMP should be used as a scanner only option
        /// </summary>
	    public bool IsScannerOnly { get; set; }
        /// <summary>
        /// License information for UE
        /// </summary>
	    public UeLicenseInfo License { get; set; }
	}

    /// <summary>
    /// Specification of Dual STE element
    /// </summary>
    [Serializable]
    public class DualSTEDescriptor : EMPDescriptor
    {
    }
}
