/*
 * Builds and reads the access class element of a common control request: one element with id 0
 * holding two bytes, where the low ten bits carry the classes 0 to 9 value and the next six bits
 * carry the classes 10 to 15 value. AddAccessClassIE packs both values and writes the high byte
 * first, and the two properties reverse that order before unpacking. The bit sections are shared
 * statics that the static constructor creates once.
 */
namespace NORRIRA.Equipment.MIVOTO.TVP.CommonControl
{
    // The namespace of the same name would hide the CommonControl class here.
    using CommonControl = NORRIRA.Equipment.EMP.TVP.CommonControl.CommonControl;
    using System;
    using System.Collections.Specialized;
    using NORRIRA.Equipment.MIVOTO.TVP;
    using NORRIRA.Equipment.MIVOTO.TVP.CommonControl.Enums;

    [Serializable, CLSCompliant(false)]
    public class CasAccessClass : CommonInformationElements
    {
        // Written: a request of this control's function (its callers build it from the operation alone).
        public CasAccessClass(NORRIRA.Equipment.MIVOTO.TVP.Enums.OperationType operationType)
            : this(new NORRIRA.Equipment.MIVOTO.TVP.CommonControl.CommonControl170(operationType, NORRIRA.Equipment.MIVOTO.TVP.Enums.CASFunctionId.AccessClassControl))
        {
        }

        private const int Bit15to8 = 0;
        private const int Bit7to0 = 1;
        private static BitVector32.Section AccessClass0to9bits;
        private static BitVector32.Section AccessClass10to15bits;
        private static BitVector32.Section FirstByte;
        private static BitVector32.Section SecondByte;

        public CasAccessClass(CommonControl cc) : base(cc)
        {
        }

        public void AddAccessClassIE(CasAccessClasses0To9 accessClass0To9, CasAccessClasses10To15 accessClass10To15)
        {
            // Example: values 5 and 1 give 5 | 1 << 10 = 0x405, which is stored as data { 0x04,
            // 0x05 }.
            BitVector32 i = new BitVector32();
            i[AccessClass0to9bits] = (int) accessClass0To9;
            i[AccessClass10to15bits] = (int) accessClass10To15;
            byte[] data = new byte[2];
            data[0] = (byte) i[SecondByte];
            data[1] = (byte) i[FirstByte];
            base.AddIE(new CommonControlIE(0, data, (byte) data.Length));
        }

        public CasAccessClasses0To9 Class0To9
        {
            get
            {
                byte[] bytes = new byte[4];
                CommonControlIE ie = base.GetIE(0);
                // A missing element, or one of another length, leaves all bytes zero, so the
                // property returns the enum value 0 rather than failing.
                if ((ie != null) && (ie.GetValue().Length == 2))
                {
                    // Putting the low byte first again lets BitConverter rebuild the 16-bit value
                    // on a little-endian machine.
                    bytes[0] = ie.GetValue()[1];
                    bytes[1] = ie.GetValue()[0];
                }
                return (CasAccessClasses0To9) new BitVector32(BitConverter.ToInt32(bytes, 0))[AccessClass0to9bits];
            }
        }

        public CasAccessClasses10To15 Class10To15
        {
            get
            {
                byte[] bytes = new byte[4];
                CommonControlIE ie = base.GetIE(0);
                if ((ie != null) && (ie.GetValue().Length == 2))
                {
                    bytes[0] = ie.GetValue()[1];
                    bytes[1] = ie.GetValue()[0];
                }
                return (CasAccessClasses10To15) new BitVector32(BitConverter.ToInt32(bytes, 0))[AccessClass10to15bits];
            }
        }

        static CasAccessClass()
        {
            AccessClass0to9bits = BitVector32.CreateSection(0x3ff);
            // Passing the previous section places this one directly above it, at bits 10 to 15.
            AccessClass10to15bits = BitVector32.CreateSection(0x3f, AccessClass0to9bits);
            FirstByte = BitVector32.CreateSection(0xff);
            SecondByte = BitVector32.CreateSection(0xff, FirstByte);
        }
    }
}
