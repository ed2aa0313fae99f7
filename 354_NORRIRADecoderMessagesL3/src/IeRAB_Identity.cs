#pragma warning disable 1591

namespace NORRIRA.Decoder.Messages.L3
{
    using NORRIRA.Decoder.Framework;
    using System;
    using System.Text;
    using System.Collections.Generic;
    using NORRIRA.DataModel;
    using System.CodeDom.Compiler;
    using System.Collections.ObjectModel;
    
    /// <summary>
    /// Generated based on 3GPP TS 25.331 V12.2.0 (2014-12) protocol specification.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
    public class IeRAB_Identity
    {
        public byte _choice_2 { get; internal set; }

        private Taggsm_MAP_RAB_Identity _Optionalalt0;
        public Taggsm_MAP_RAB_Identity Optionalgsm_MAP_RAB_Identity
        {
            get { return _Optionalalt0; }
            internal set { _Optionalalt0 = value; }
        }


        [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
        public class Taggsm_MAP_RAB_Identity
        {
            ReadOnlyCollection<byte> m__BitStringArray_gsm_MAP_RAB_Identity;
            public ReadOnlyCollection<byte> _BitStringArray_gsm_MAP_RAB_Identity
            { 
                get
                {
                    if (this.m__BitStringArray_gsm_MAP_RAB_Identity == null)
                        this.m__BitStringArray_gsm_MAP_RAB_Identity = new ReadOnlyCollection<byte>(new List<byte>());
                    return this.m__BitStringArray_gsm_MAP_RAB_Identity;
                }
                internal set { m__BitStringArray_gsm_MAP_RAB_Identity = value; }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                List<byte> _BitStringArray_gsm_MAP_RAB_Identity = new List<byte>(8);
                for (int i = 0; i < 8; ++i)
                {
                    _BitStringArray_gsm_MAP_RAB_Identity.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                }
                this._BitStringArray_gsm_MAP_RAB_Identity = new ReadOnlyCollection<byte>(_BitStringArray_gsm_MAP_RAB_Identity);
            }
        }

        private Tagansi_41_RAB_Identity _Optionalalt1;
        public Tagansi_41_RAB_Identity Optionalansi_41_RAB_Identity
        {
            get { return _Optionalalt1; }
            internal set { _Optionalalt1 = value; }
        }


        [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
        public class Tagansi_41_RAB_Identity
        {
            ReadOnlyCollection<byte> m__BitStringArray_ansi_41_RAB_Identity;
            public ReadOnlyCollection<byte> _BitStringArray_ansi_41_RAB_Identity
            { 
                get
                {
                    if (this.m__BitStringArray_ansi_41_RAB_Identity == null)
                        this.m__BitStringArray_ansi_41_RAB_Identity = new ReadOnlyCollection<byte>(new List<byte>());
                    return this.m__BitStringArray_ansi_41_RAB_Identity;
                }
                internal set { m__BitStringArray_ansi_41_RAB_Identity = value; }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                List<byte> _BitStringArray_ansi_41_RAB_Identity = new List<byte>(8);
                for (int i = 0; i < 8; ++i)
                {
                    _BitStringArray_ansi_41_RAB_Identity.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                }
                this._BitStringArray_ansi_41_RAB_Identity = new ReadOnlyCollection<byte>(_BitStringArray_ansi_41_RAB_Identity);
            }
        }

        // 10.3.4.26
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this._choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch (_choice_2)
            {
                case 0:
                    /* gsm-MAP-RAB-Identity */
                    Taggsm_MAP_RAB_Identity _gsm_MAP_RAB_Identity = new Taggsm_MAP_RAB_Identity();
                    _gsm_MAP_RAB_Identity.Decode(frame, cursor, context);
                    this.Optionalgsm_MAP_RAB_Identity = _gsm_MAP_RAB_Identity;
                    break;
                case 1:
                    /* ansi-41-RAB-Identity */
                    Tagansi_41_RAB_Identity _ansi_41_RAB_Identity = new Tagansi_41_RAB_Identity();
                    _ansi_41_RAB_Identity.Decode(frame, cursor, context);
                    this.Optionalansi_41_RAB_Identity = _ansi_41_RAB_Identity;
                    break;
            }
        }
    }
}
#pragma warning restore 1591
