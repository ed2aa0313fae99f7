/*
 * Decodes a list of up to five optional access-restriction parameter blocks, one per operator
 * slot. A presence bitmap with five flags is read first. Each block whose flag is set is then
 * decoded in flag order from the same cursor. A block whose flag is clear consumes no bits, and
 * its property stays null. Callers therefore have to null-check every operator property.
 */
using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [System.Serializable]
    [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeDomainSpecificAccessRestrictionList_v670ext
    {
        #region Members

        /// <summary>
        /// Holds the presence flags read ahead of the blocks. Flag i controls the property for
        /// operator i+1.
        /// </summary>
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        public IeDomainSpecificAccessRestrictionParam_v670ext OptionaldomainSpecificAccessRestrictionParametersForOperator1 { get; internal set; }
        public IeDomainSpecificAccessRestrictionParam_v670ext OptionaldomainSpecificAccessRestrictionParametersForOperator2 { get; internal set; }
        public IeDomainSpecificAccessRestrictionParam_v670ext OptionaldomainSpecificAccessRestrictionParametersForOperator3 { get; internal set; }
        public IeDomainSpecificAccessRestrictionParam_v670ext OptionaldomainSpecificAccessRestrictionParametersForOperator4 { get; internal set; }
        public IeDomainSpecificAccessRestrictionParam_v670ext OptionaldomainSpecificAccessRestrictionParametersForOperator5 { get; internal set; }

        #endregion

        #region Methods

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap Datum00 = new IeAsn1OptionalBitmap();
            // The count 5 matches the five optional properties. The bitmap has to be decoded
            // before any block, because its flags decide which blocks follow in the stream.
            Datum00.Decode(frame, cursor, context, 5);
            BitmapOfOptionalFlags = Datum00;
            // Example: if only flags 0 and 3 are set, operator 1's block is read, then operator
            // 4's block follows right after it, and operators 2, 3 and 5 stay null.
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeDomainSpecificAccessRestrictionParam_v670ext Datum01 = new IeDomainSpecificAccessRestrictionParam_v670ext();
                Datum01.Decode(frame, cursor, context);
                OptionaldomainSpecificAccessRestrictionParametersForOperator1 = Datum01;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeDomainSpecificAccessRestrictionParam_v670ext Datum02 = new IeDomainSpecificAccessRestrictionParam_v670ext();
                Datum02.Decode(frame, cursor, context);
                OptionaldomainSpecificAccessRestrictionParametersForOperator2 = Datum02;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                IeDomainSpecificAccessRestrictionParam_v670ext Datum03 = new IeDomainSpecificAccessRestrictionParam_v670ext();
                Datum03.Decode(frame, cursor, context);
                OptionaldomainSpecificAccessRestrictionParametersForOperator3 = Datum03;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
            {
                IeDomainSpecificAccessRestrictionParam_v670ext Datum04 = new IeDomainSpecificAccessRestrictionParam_v670ext();
                Datum04.Decode(frame, cursor, context);
                OptionaldomainSpecificAccessRestrictionParametersForOperator4 = Datum04;
            }
            // The last flag is checked last, so operator 5's block, when present, is always the
            // final data this element reads.
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
            {
                IeDomainSpecificAccessRestrictionParam_v670ext Datum05 = new IeDomainSpecificAccessRestrictionParam_v670ext();
                Datum05.Decode(frame, cursor, context);
                OptionaldomainSpecificAccessRestrictionParametersForOperator5 = Datum05;
            }
        }
        #endregion

        #region Constructor
        #endregion

    }
}
