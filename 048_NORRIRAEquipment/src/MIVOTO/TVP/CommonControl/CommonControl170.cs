/*
 * Specialises the common control so that every request made here uses the callback id
 * CF_06CallBackGroupFunction. There is one constructor for each kind of function id, plus one that
 * takes a raw test code number. The operation type is not kept in a field of this class: the
 * OperationType property reads and writes the BitOperationType part of the base's test code
 * number. Constructors that take an operation type set it once the base constructor has run.
 */
namespace NORRIRA.Equipment.MIVOTO.TVP.CommonControl
{
    // The namespace of the same name would hide the CommonControl class here.
    using CommonControl = NORRIRA.Equipment.EMP.TVP.CommonControl.CommonControl;
    using System;
    using NORRIRA.Equipment.MIVOTO.TVP.Enums;

    [Serializable, CLSCompliant(false)]
    public class CommonControl170 : CommonControl
    {
        // Written from its caller (the general common control addition sends a block's function by number).
        public CommonControl170(OperationType operationType, CCBlockId blockId, int functionId) : base(NORRIRA.Equipment.MIVOTO.TVP.Enums.CallbackId.CF_06CallBackGroupFunction, blockId, functionId)
        {
            // The assignment goes through the property, so it changes the base's test code number
            // rather than a field of this class.
            this.OperationType = operationType;
        }

        /// <summary>
        /// No operation type is set here, so OperationType later reads whatever the
        /// BitOperationType part of testCodeNumber holds.
        /// </summary>
        public CommonControl170(ushort testCodeNumber) : base(NORRIRA.Equipment.MIVOTO.TVP.Enums.CallbackId.CF_06CallBackGroupFunction, testCodeNumber)
        {
        }

        public CommonControl170(OperationType operationType, InternalFunctionId functionId) : base(NORRIRA.Equipment.MIVOTO.TVP.Enums.CallbackId.CF_06CallBackGroupFunction, functionId)
        {
            this.OperationType = operationType;
        }

        public CommonControl170(OperationType operationType, WASFunctionId functionId) : base(NORRIRA.Equipment.MIVOTO.TVP.Enums.CallbackId.CF_06CallBackGroupFunction, functionId)
        {
            this.OperationType = operationType;
        }

        public CommonControl170(OperationType operationType, GASFunctionId functionId) : base(NORRIRA.Equipment.MIVOTO.TVP.Enums.CallbackId.CF_06CallBackGroupFunction, functionId)
        {
            this.OperationType = operationType;
        }

        public CommonControl170(OperationType operationType, CASFunctionId functionId) : base(NORRIRA.Equipment.MIVOTO.TVP.Enums.CallbackId.CF_06CallBackGroupFunction, functionId)
        {
            this.OperationType = operationType;
        }

        public CommonControl170(OperationType operationType, UASFunctionId functionId) : base(NORRIRA.Equipment.MIVOTO.TVP.Enums.CallbackId.CF_06CallBackGroupFunction, functionId)
        {
            this.OperationType = operationType;
        }

        public CommonControl170(OperationType operationType, MultimediaFunctionId functionId) : base(NORRIRA.Equipment.MIVOTO.TVP.Enums.CallbackId.CF_06CallBackGroupFunction, functionId)
        {
            this.OperationType = operationType;
        }

        public CommonControl170(OperationType operationType, BsysFunctionId functionId) : base(NORRIRA.Equipment.MIVOTO.TVP.Enums.CallbackId.CF_06CallBackGroupFunction, functionId)
        {
            this.OperationType = operationType;
        }

        /// <summary>
        /// Get casts the stored number back to the enum, and set stores the enum's integer value;
        /// all of the storage lives in the base class.
        /// </summary>
        public OperationType OperationType
        {
            get
            {
                return (OperationType) base.GetTestCodeNumber(CommonControl.BitOperationType);
            }
            set
            {
                base.SetTestCodeNumber(CommonControl.BitOperationType, (int) value);
            }
        }
    }
}
