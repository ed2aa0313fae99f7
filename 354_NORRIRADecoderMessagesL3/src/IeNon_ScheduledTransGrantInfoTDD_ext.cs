/*
 * Decodes a 1-bit choice between two TDD variants. The 384/768 branch carries no data. The 128
 * branch reads a 1-flag bitmap and, when that flag is set, a 3-bit t_SI_nst value held in its own
 * nested class. Only the property that matches the selector is created, and the other stays null.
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
    public class IeNon_ScheduledTransGrantInfoTDD_ext 
    {
        /// <summary>
        /// Selector set by Decode. 0 fills Optionaltdd384_768 and 1 fills Optionaltdd128.
        /// </summary>
        public byte _choice_2 { get; internal set; }

        [global::System.Serializable]
        [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagtdd384_768 
        {
            /// <summary>
            /// This branch has no fields, so decoding leaves the cursor just past the selector.
            /// </summary>
            public void Decode (DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }
        }

        [global::System.Serializable]
        [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagtdd128 
        {
            /// <summary>
            /// Holds a single flag, and bit 0 decides whether Optionalt_SI_nst is read.
            /// </summary>
            public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd128 { get; internal set; }

            [global::System.Serializable]
            [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class Tagt_SI_nst 
            {
                public byte t_SI_nst { get; internal set; }

                public void Decode (DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    // Stores the 3-bit raw value unchanged, so 0 to 7.
                    this.t_SI_nst = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                }
            }

            /// <summary>
            /// Stays null when flag 0 is clear, and in that case no bits follow the bitmap.
            /// </summary>
            public Tagt_SI_nst Optionalt_SI_nst { get; internal set; }

            public void Decode (DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.BitmapOfOptionalFlagstdd128 = new IeAsn1OptionalBitmap ();
                this.BitmapOfOptionalFlagstdd128.Decode (frame, cursor, context, 1);
                if (this.BitmapOfOptionalFlagstdd128.BitFlagIsValidAndEnabled ((byte)0))
                {
                    this.Optionalt_SI_nst = new Tagt_SI_nst ();
                    this.Optionalt_SI_nst.Decode (frame, cursor, context);
                }
            }
        }

        public Tagtdd384_768 Optionaltdd384_768 { get; internal set; }

        public Tagtdd128 Optionaltdd128 { get; internal set; }

        public void Decode (DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // A single bit can only give 0 or 1, so one of the two branches is always decoded.
            this._choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch (this._choice_2)
            {
                case (byte)0:
                this.Optionaltdd384_768 = new Tagtdd384_768 ();
                this.Optionaltdd384_768.Decode (frame, cursor, context);
                break;
                case (byte)1:
                this.Optionaltdd128 = new Tagtdd128 ();
                this.Optionaltdd128.Decode (frame, cursor, context);
                break;
            }
        }
    }
}
