namespace NORRIRA.Decoder.Messages.L3
{
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    
    /// Information Element Class
#pragma warning disable 1591

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MELVEVIK", "2.0 (C#.NET)")]
    public class IeUE_Positioning_GANSS_Almanac_r8
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public byte ganss_wk_number { get; internal set; }
        public NORRIRA.Decoder.Messages.L3.IeALM_keplerianParameters Optionalalm_keplerianParameters { get; internal set; }
        public NORRIRA.Decoder.Messages.L3.IeALM_NAVKeplerianSet Optionalalm_keplerianNAVAlmanac { get; internal set; }
        public NORRIRA.Decoder.Messages.L3.IeALM_ReducedKeplerianSet Optionalalm_keplerianReducedAlmanac { get; internal set; }
        public NORRIRA.Decoder.Messages.L3.IeALM_MidiAlmanacSet Optionalalm_keplerianMidiAlmanac { get; internal set; }
        public NORRIRA.Decoder.Messages.L3.IeALM_GlonassAlmanacSet Optionalalm_keplerianGLONASS { get; internal set; }
        public NORRIRA.Decoder.Messages.L3.IeALM_ECEFsbasAlmanacSet Optionalalm_ecefSBASAlmanac { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            //Read the optional flags
            IeAsn1OptionalBitmap brOptionalFlags = new IeAsn1OptionalBitmap();
            brOptionalFlags.Decode(frame, cursor, context, 6);
            BitmapOfOptionalFlags = brOptionalFlags;

            // 1
            ganss_wk_number = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            // 2
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                var ieALM_keplerianParameters = new NORRIRA.Decoder.Messages.L3.IeALM_keplerianParameters();
                ieALM_keplerianParameters.Decode(frame, cursor, context);
                Optionalalm_keplerianParameters = ieALM_keplerianParameters;
            }


            // 3
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                var ieALM_NAVKeplerianSet = new NORRIRA.Decoder.Messages.L3.IeALM_NAVKeplerianSet();
                ieALM_NAVKeplerianSet.Decode(frame, cursor, context);
                Optionalalm_keplerianNAVAlmanac = ieALM_NAVKeplerianSet;
            }


            // 4
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                var ieALM_ReducedKeplerianSet = new NORRIRA.Decoder.Messages.L3.IeALM_ReducedKeplerianSet();
                ieALM_ReducedKeplerianSet.Decode(frame, cursor, context);
                Optionalalm_keplerianReducedAlmanac = ieALM_ReducedKeplerianSet;
            }


            // 5
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
            {
                var ieALM_MidiAlmanacSet = new NORRIRA.Decoder.Messages.L3.IeALM_MidiAlmanacSet();
                ieALM_MidiAlmanacSet.Decode(frame, cursor, context);
                Optionalalm_keplerianMidiAlmanac = ieALM_MidiAlmanacSet;
            }


            // 6
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
            {
                var ieALM_GlonassAlmanacSet = new NORRIRA.Decoder.Messages.L3.IeALM_GlonassAlmanacSet();
                ieALM_GlonassAlmanacSet.Decode(frame, cursor, context);
                Optionalalm_keplerianGLONASS = ieALM_GlonassAlmanacSet;
            }


            // 7
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5))
            {
                var ieALM_ECEFsbasAlmanacSet = new NORRIRA.Decoder.Messages.L3.IeALM_ECEFsbasAlmanacSet();
                ieALM_ECEFsbasAlmanacSet.Decode(frame, cursor, context);
                Optionalalm_ecefSBASAlmanac = ieALM_ECEFsbasAlmanacSet;
            }


        }
    }
#pragma warning restore 1591
}
