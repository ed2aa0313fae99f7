/*
 * Builds read-request elements for a common control: the constructors wrap a control, and
 * AddReadRequestIE packs a unit number, offset and size into one information element appended
 * through AddIE, which AddReadUSBSpeedRequestIE calls with fixed values.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Equipment.EMP.Products;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;

namespace NORRIRA.Equipment.EMP.TVP.CommonControl
{
    /// <summary>
    /// BsysGdfsReadUnitPartial
    /// </summary>
    [Serializable, CLSCompliant(false)]
    public class BsysGdfsReadUnitPartial : CommonInformationElements
    {
        // Written: a request of this control's function (its callers build it from the operation alone).
        public BsysGdfsReadUnitPartial(NORRIRA.Equipment.MIVOTO.TVP.Enums.OperationType operationType)
            : this(new NORRIRA.Equipment.MIVOTO.TVP.CommonControl.CommonControl170(operationType, NORRIRA.Equipment.MIVOTO.TVP.Enums.BsysFunctionId.GdfsReadUnitPartial))
        {
        }

         /// <summary>
         /// Wraps an existing control; the other constructor delegates here with a newly built one.
         /// </summary>
         public BsysGdfsReadUnitPartial(CommonControl cc)
            : base(cc)
        {
        }
        internal void AddReadUSBSpeedRequestIE(IProduct product)
        {
            ushort unitNumber = 189;
            this.AddReadRequestIE(unitNumber, 0, 1);

        }
        /// <summary>
        /// Packs 2 + 4 + 2 = 8 bytes, each field in the machine's byte order as BitConverter
        /// produces it.
        /// </summary>
        internal void AddReadRequestIE(ushort unitNumber, uint offset, ushort size)
        {
            List<byte> identity = new List<byte>(8);

            identity.AddRange(BitConverter.GetBytes(unitNumber));	// unit number

            identity.AddRange(BitConverter.GetBytes(offset));       // offset in Nums

            identity.AddRange(BitConverter.GetBytes(size));         // size in Nums

            byte[] identityByteArray = identity.ToArray();

            // The element id is 0 and its length byte is 8 for every call.
            this.AddIE(new CommonControlIE((byte)0, identityByteArray, (byte)identityByteArray.Length));
        }

       
        
    }
}
