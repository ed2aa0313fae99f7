/*
 * Decodes the UE-EUTRA-Capability structure from a bit-oriented frame, reading its fields in the
 * order of the ASN.1 definition above. A two-flag optional bitmap is read first: flag 0 gates
 * featureGroupIndicators and flag 1 gates the nonCriticalExtension at the very end. Every read
 * takes the same frame, cursor and context, so the order of calls in Decode must follow the
 * encoded order exactly. The nested interRAT-Parameters sequence carries its own seven-flag
 * bitmap, read just before its members, with each flag gating one UTRA, GERAN or CDMA2000 member
 * in turn.
 */
using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    //  -- ASN1START
    //  
    //  UE-EUTRA-Capability ::=         SEQUENCE {
    //  	accessStratumRelease            AccessStratumRelease,
    //  	ue-Category                     INTEGER (1..5),
    //  	pdcp-Parameters                 PDCP-Parameters,
    //  	phyLayerParameters              PhyLayerParameters,
    //  	rf-Parameters                   RF-Parameters,
    //  	measParameters                  MeasParameters,
    //  	featureGroupIndicators      BIT STRING (SIZE (32)) OPTIONAL,
    //  	interRAT-Parameters             SEQUENCE {
    //  	utraFDD                     IRAT-ParametersUTRA-FDD        OPTIONAL,
    //  	utraTDD128                  IRAT-ParametersUTRA-TDD128     OPTIONAL,
    //  	utraTDD384                   IRAT-ParametersUTRA-TDD384     OPTIONAL,
    //  	utraTDD768                   IRAT-ParametersUTRA-TDD768     OPTIONAL,
    //  	geran                       IRAT-ParametersGERAN           OPTIONAL,
    //  	cdma2000-HRPD               IRAT-ParametersCDMA2000-HRPD   OPTIONAL,
    //  	cdma2000-1xRTT              IRAT-ParametersCDMA2000-1XRTT  OPTIONAL
    //  },
    //  nonCriticalExtension           UE-EUTRA-Capability-v920-IEs      OPTIONAL
    //  }
    //  
    //  -- ASN1STOP
    [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUE_EUTRA_Capability
    {
        /// <summary>
        /// Holds two flags from the start of the encoding: bit 0 for featureGroupIndicators and bit
        /// 1 for nonCriticalExtension.
        /// </summary>
        public IeAsn1OptionalBitmap  BitmapOfOptionalFlags { get; internal set; }
        /// <summary>
        /// One-bit value that selects how accessStratumRelease is encoded: 0 means a 3-bit
        /// enumerated index, anything else means an extension value.
        /// </summary>
        public byte extensionBit0 { get; internal set; }

        /// <summary>
        /// Set only when extensionBit0 is 0; otherwise it stays null.
        /// </summary>
        public AccessStratumRelease? OptionalaccessStratumRelease { get; internal set; }

        /// <summary>
        /// Set only when extensionBit0 is non-zero, in which case OptionalaccessStratumRelease
        /// stays null.
        /// </summary>
        public IeAsn1PerSemiConstrainedWholeNumber OptionalaccessStratumReleaseExtension { get; internal set; }
        
        /// <summary>
        /// Holds the actual category in the range 1 to 5, not the raw encoded offset.
        /// </summary>
        public byte ue_Category { get; internal set; }
        public IePDCP_Parameters pdcp_Parameters { get; internal set; }
        public IePhyLayerParameters phyLayerParameters { get; internal set; }
        public IeRF_Parameters rf_Parameters { get; internal set; }
        public IeMeasParameters measParameters { get; internal set; }

        // Indicates support for various features. Each bit (bit 0 to 31) in the bit-string, when set makes a statement about the support for one feature. This means that bit 0 indicates the support for feature group indicator 1, bit 1 indicates the support for feature group indicator 2, (see TS 36.331 [16]).
        public IeFeatureGroupIndicators OptionalfeatureGroupIndicators { get; internal set; }
        /// <summary>
        /// Seven flags for the interRAT-Parameters members: bit 0 is utraFDD through bit 6 for
        /// cdma2000-1xRTT, in ASN.1 order.
        /// </summary>
        public IeAsn1OptionalBitmap BitmapOfOptionalFlagsinterRAT_Parameters { get; internal set; }
        public IeIRAT_ParametersUTRA_FDD OptionalutraFDD { get; internal set; }

        // Early deployment UTRA TDD LCR – 1.28 Mcps.
        public IeIRAT_ParametersUTRA_TDD128 OptionalutraTDD128 { get; internal set; }

        // Early deployment UTRA TDD HCR – 3.84 Mcps.
        public IeIRAT_ParametersUTRA_TDD384 OptionalutraTDD384 { get; internal set; }

        // Early deployment UTRA TDD 7.68 Mcps.
        public IeIRAT_ParametersUTRA_TDD768 OptionalutraTDD768 { get; internal set; }

        public IeIRAT_ParametersGERAN Optionalgeran { get; internal set; }
        public IeIRAT_ParametersCDMA2000_HRPD Optionalcdma2000_HRPD { get; internal set; }
        public IeIRAT_ParametersCDMA2000_1XRTT Optionalcdma2000_1xRTT { get; internal set; }
        public IeUE_EUTRA_Capability_v920_IEs OptionalnonCriticalExtension { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            // The count of 2 matches the two OPTIONAL top-level fields, and the bitmap must be
            // read before any other field because it precedes them in the encoding.
            BitmapOfOptionalFlags.Decode(frame, cursor, context, 2);

            // Reads a value one bit wide; only 0 and 1 can result.
            extensionBit0                 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            if (extensionBit0 == 0)
            {
                // The 3-bit index is cast straight to the enum, so any value from 0 to 7 is kept,
                // whether or not the enum has a named member for it.
                var accessStratumRelease   = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                OptionalaccessStratumRelease = (AccessStratumRelease)(accessStratumRelease);
            }
            else
            {
                // The extension branch reads a semi-constrained whole number instead of the
                // enumerated index, so the cursor moves by a different amount than in the other
                // branch.
                var IeAsn1PerSemiConstrainedWholeNumber     = new IeAsn1PerSemiConstrainedWholeNumber();
                IeAsn1PerSemiConstrainedWholeNumber.Decode(frame, cursor, context);
                OptionalaccessStratumReleaseExtension = IeAsn1PerSemiConstrainedWholeNumber;
            }

            // INTEGER (1..5) is sent as an offset from its lower bound in 3 bits, so one is added:
            // a raw 0 gives category 1 and a raw 4 gives category 5.
            ue_Category                   = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1);
            var pdcp_Parameters             = new IePDCP_Parameters();
            pdcp_Parameters.Decode(frame, cursor, context);
            this.pdcp_Parameters = pdcp_Parameters;

            var phyLayerParameters        = new IePhyLayerParameters();
            phyLayerParameters.Decode(frame, cursor, context);
            this.phyLayerParameters = phyLayerParameters;

            // rf_Parameters and measParameters are mandatory, so they are always decoded, directly
            // into the properties, before any optional field is checked.
            rf_Parameters                 = new IeRF_Parameters();
            rf_Parameters.Decode(frame, cursor, context);

            measParameters                = new IeMeasParameters();
            measParameters.Decode(frame, cursor, context);

            // Uses flag 0 of the top-level bitmap read at the start of Decode.
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                var featureGroupIndicators = new IeFeatureGroupIndicators();
                featureGroupIndicators.Decode(frame, cursor, context);
                OptionalfeatureGroupIndicators = featureGroupIndicators;
            }

            // The interRAT-Parameters sequence has its own bitmap of 7 flags, one per OPTIONAL
            // member. It is read after featureGroupIndicators because that is where the sequence
            // begins in the encoding.
            var IeAsn1OptionalBitmap              = new IeAsn1OptionalBitmap();
            IeAsn1OptionalBitmap.Decode(frame, cursor, context, 7);
            BitmapOfOptionalFlagsinterRAT_Parameters        = IeAsn1OptionalBitmap;

            // Each flag index from 0 to 6 must match its member's position in the ASN.1 sequence;
            // reordering these blocks would misread every later field.
            if (BitmapOfOptionalFlagsinterRAT_Parameters.BitFlagIsValidAndEnabled(0))

            {
                var IeIRAT_ParametersUTRA_FDD        = new IeIRAT_ParametersUTRA_FDD();
                IeIRAT_ParametersUTRA_FDD.Decode(frame, cursor, context);
                OptionalutraFDD  = IeIRAT_ParametersUTRA_FDD;
            }

            if (BitmapOfOptionalFlagsinterRAT_Parameters.BitFlagIsValidAndEnabled(1))

            {
                var IeIRAT_ParametersUTRA_TDD128        = new IeIRAT_ParametersUTRA_TDD128();
                IeIRAT_ParametersUTRA_TDD128.Decode(frame, cursor, context);
                OptionalutraTDD128  = IeIRAT_ParametersUTRA_TDD128;
            }

            if (BitmapOfOptionalFlagsinterRAT_Parameters.BitFlagIsValidAndEnabled(2))
            {
                var IeIRAT_ParametersUTRA_TDD384 = new IeIRAT_ParametersUTRA_TDD384();
                IeIRAT_ParametersUTRA_TDD384.Decode(frame, cursor, context);
                //Early deployment UTRA TDD HCR – 3.84 Mcps.
                OptionalutraTDD384 = IeIRAT_ParametersUTRA_TDD384;
            }

            if (BitmapOfOptionalFlagsinterRAT_Parameters.BitFlagIsValidAndEnabled(3))
            {
                var IeIRAT_ParametersUTRA_TDD768 = new IeIRAT_ParametersUTRA_TDD768();
                IeIRAT_ParametersUTRA_TDD768.Decode(frame, cursor, context);
                //Early deployment UTRA TDD 7.68 Mcps.
                OptionalutraTDD768 = IeIRAT_ParametersUTRA_TDD768;
            }


            // Flag 4 gates GERAN, the fifth member of the sequence.
            if (BitmapOfOptionalFlagsinterRAT_Parameters.BitFlagIsValidAndEnabled(4))
            {
                var IeIRAT_ParametersGERAN = new IeIRAT_ParametersGERAN();
                IeIRAT_ParametersGERAN.Decode(frame, cursor, context);
                Optionalgeran              = IeIRAT_ParametersGERAN;
            }

            if (BitmapOfOptionalFlagsinterRAT_Parameters.BitFlagIsValidAndEnabled(5))

            {
                var IeIRAT_ParametersCDMA2000_HRPD        = new IeIRAT_ParametersCDMA2000_HRPD();
                IeIRAT_ParametersCDMA2000_HRPD.Decode(frame, cursor, context);
                Optionalcdma2000_HRPD  = IeIRAT_ParametersCDMA2000_HRPD;
            }

            // Flag 6 is the last flag in the 7-flag bitmap; after this block the
            // interRAT-Parameters sequence is finished.
            if (BitmapOfOptionalFlagsinterRAT_Parameters.BitFlagIsValidAndEnabled(6))

            {
                var IeIRAT_ParametersCDMA2000_1XRTT        = new IeIRAT_ParametersCDMA2000_1XRTT();
                IeIRAT_ParametersCDMA2000_1XRTT.Decode(frame, cursor, context);
                Optionalcdma2000_1xRTT  = IeIRAT_ParametersCDMA2000_1XRTT;
            }
            // Flag 1 of the top-level bitmap, read at the very start, applies here, because the
            // extension follows all interRAT-Parameters members in the encoding.
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                var nonCriticalExtension       = new IeUE_EUTRA_Capability_v920_IEs();
                nonCriticalExtension.Decode(frame, cursor, context);
                OptionalnonCriticalExtension = nonCriticalExtension;
            }
        }
    }
}
