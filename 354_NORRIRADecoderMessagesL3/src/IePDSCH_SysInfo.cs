/*
 * Decodes PDSCH system information. It reads a 2-flag presence bitmap, then the identity and info
 * that are always present, then the transport format set and TFCS when their flags are set. The
 * bitmap is read first, but the optional members come after the mandatory ones, so both flag tests
 * must follow the two mandatory decodes.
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
    public class IePDSCH_SysInfo 
    {
        public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        public IePDSCH_Identity pdsch_Identity { get; internal set; }

        public IePDSCH_Info pdsch_Info { get; internal set; }

        public IeTransportFormatSet Optionaldsch_TFS { get; internal set; }

        public IeTFCS Optionaldsch_TFCS { get; internal set; }

        public void Decode (DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.BitmapOfOptionalFlags = new IeAsn1OptionalBitmap ();
            this.BitmapOfOptionalFlags.Decode (frame, cursor, context, 2);
            // Always decoded, whatever the bitmap holds.
            this.pdsch_Identity = new IePDSCH_Identity ();
            this.pdsch_Identity.Decode (frame, cursor, context);
            this.pdsch_Info = new IePDSCH_Info ();
            this.pdsch_Info.Decode (frame, cursor, context);
            // Flag 0 gates the transport format set and flag 1 gates the TFCS. Either can appear
            // without the other, and an absent one stays null.
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled ((byte)0))
            {
                this.Optionaldsch_TFS = new IeTransportFormatSet ();
                this.Optionaldsch_TFS.Decode (frame, cursor, context);
            }

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled ((byte)1))
            {
                this.Optionaldsch_TFCS = new IeTFCS ();
                this.Optionaldsch_TFCS.Decode (frame, cursor, context);
            }
        }
    }
}
