using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeIntraDomainNasNodeSelector
    {
        // Names of the values of _choice_2 and release99's _choice_4 (ASN.1 order) that 155's text formatter compares it with.
        public static class VersionOption { public const byte release99 = 0, later = 1; }
        public static class Release99Option { public const byte gsm_Map_IDNNS = 0, ansi_41_IDNNS = 1; }
        public byte _choice_2 { get; internal set; }
        public IeIntraDomainNasNodeSelector.Tagrelease99 Optionalrelease99 { get; internal set; }
        public ReadOnlyCollection<byte> Optional_BitStringArray_futurecoding { get; internal set; }
        
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this._choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch (this._choice_2)
            {
                case 0:
                {
                    IeIntraDomainNasNodeSelector.Tagrelease99 release99 = new IeIntraDomainNasNodeSelector.Tagrelease99();
                    release99.Decode(frame, cursor, context);
                    this.Optionalrelease99 = release99;
                    break;
                }
                case 1:
                {
                    List<byte> list = new List<byte>(15);
                    for (int index = 0; index < 15; ++index)
                    {
                        list.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                    }
                    this.Optional_BitStringArray_futurecoding = new ReadOnlyCollection<byte>((IList<byte>)list);
                    break;
                }
            }
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class Tagrelease99
        {
            public byte _choice_4 { get; internal set; }
            public IeGsm_map_IDNNS Optionalgsm_Map_IDNNS { get; internal set; }
            public IeAnsi_41_IDNNS Optionalansi_41_IDNNS { get; internal set; }
            
            
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this._choice_4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                switch (this._choice_4)
                {
                    case 0:
                    {
                        IeGsm_map_IDNNS gsm_Map_IDNNS = new IeGsm_map_IDNNS();
                        gsm_Map_IDNNS.Decode(frame, cursor, context);
                        this.Optionalgsm_Map_IDNNS = gsm_Map_IDNNS;
                        break;
                    }
                    case 1:
                    {
                        IeAnsi_41_IDNNS ansi_41_IDNNS = new IeAnsi_41_IDNNS();
                        ansi_41_IDNNS.Decode(frame, cursor, context);
                        this.Optionalansi_41_IDNNS = ansi_41_IDNNS;
                        break;
                    }
                }
            }
        }
    }
}
