/*
 * Decodes uplink common transport channel info with three optional members under a 3-flag bitmap:
 * a TFC subset, a PRACH TFCS and a mode-specific block. The mode-specific block is a 1-bit choice
 * between an FDD TFCS and a TDD block. The TDD block has its own 1-flag bitmap gating an
 * individual CCTrCH info list. Each level reads its bitmap or selector before its contents, and
 * all levels share one cursor.
 */
using System;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
namespace NORRIRA.Decoder.Messages.L3
{
    [global::System.Serializable]
    [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUL_CommonTransChInfo 
    {
        public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        [global::System.Serializable]
        [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagmodeSpecificInfo 
        {
            /// <summary>
            /// Selector set by Decode. 0 fills Optionalfddul_TFCS and 1 fills Optionaltdd, and the
            /// other stays null.
            /// </summary>
            public byte _choice_2 { get; internal set; }

            [global::System.Serializable]
            [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class Tagtdd 
            {
                /// <summary>
                /// Independent of the outer bitmap. It is read only after the TDD branch has been
                /// chosen.
                /// </summary>
                public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd { get; internal set; }

                public IeIndividualUL_CCTrCH_InfoList OptionalindividualUL_CCTrCH_InfoList { get; internal set; }

                public void Decode (DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    this.BitmapOfOptionalFlagstdd = new IeAsn1OptionalBitmap ();
                    this.BitmapOfOptionalFlagstdd.Decode (frame, cursor, context, 1);
                    if (this.BitmapOfOptionalFlagstdd.BitFlagIsValidAndEnabled ((byte)0))
                    {
                        this.OptionalindividualUL_CCTrCH_InfoList = new IeIndividualUL_CCTrCH_InfoList ();
                        this.OptionalindividualUL_CCTrCH_InfoList.Decode (frame, cursor, context);
                    }
                }
            }

            /// <summary>
            /// Same type as Optionalprach_TFCS but a separate instance, filled only by the FDD
            /// branch.
            /// </summary>
            public IeTFCS Optionalfddul_TFCS { get; internal set; }

            public Tagtdd Optionaltdd { get; internal set; }

            public void Decode (DataFrame frame, Cursor cursor, DecoderContext context)
            {
                // A single bit can only give 0 or 1, so one branch is always decoded once this
                // block is present.
                this._choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                switch (this._choice_2)
                {
                    case (byte)0:
                    this.Optionalfddul_TFCS = new IeTFCS ();
                    this.Optionalfddul_TFCS.Decode (frame, cursor, context);
                    break;
                    case (byte)1:
                    this.Optionaltdd = new Tagtdd ();
                    this.Optionaltdd.Decode (frame, cursor, context);
                    break;
                }
            }
        }

        public IeTFC_Subset Optionaltfc_Subset { get; internal set; }

        public IeTFCS Optionalprach_TFCS { get; internal set; }

        public TagmodeSpecificInfo OptionalmodeSpecificInfo { get; internal set; }

        public void Decode (DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.BitmapOfOptionalFlags = new IeAsn1OptionalBitmap ();
            // Flags 0, 1 and 2 gate, in order, the TFC subset, the PRACH TFCS and the
            // mode-specific block.
            this.BitmapOfOptionalFlags.Decode (frame, cursor, context, 3);
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled ((byte)0))
            {
                this.Optionaltfc_Subset = new IeTFC_Subset ();
                this.Optionaltfc_Subset.Decode (frame, cursor, context);
            }

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled ((byte)1))
            {
                this.Optionalprach_TFCS = new IeTFCS ();
                this.Optionalprach_TFCS.Decode (frame, cursor, context);
            }

            // The selector bit is read only when flag 2 is set. Otherwise OptionalmodeSpecificInfo
            // stays null and no selector bit is consumed.
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled ((byte)2))
            {
                this.OptionalmodeSpecificInfo = new TagmodeSpecificInfo ();
                this.OptionalmodeSpecificInfo.Decode (frame, cursor, context);
            }
        }
    }
}
