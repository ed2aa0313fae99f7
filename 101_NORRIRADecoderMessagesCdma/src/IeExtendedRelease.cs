using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Cdma
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeExtendedRelease
    {
        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagINCL_USE_TIME
        {
            private IeACTION_TIME _ACTION_TIME;
            public IeACTION_TIME ACTION_TIME
            {
                get
                {
                    return this._ACTION_TIME;
                }
                internal set
                {
                    this._ACTION_TIME = value;
                }
            }

            public void Decode(DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
            {   
                {
                    IeACTION_TIME t_ACTION_TIME = new IeACTION_TIME();
                    t_ACTION_TIME.Decode(frame, cursor, context);
                    this.ACTION_TIME = t_ACTION_TIME;
                }
            }
        }

        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagINCL_GATING_RATE_INCL
        {
            private IePILOT_GATING_RATE _PILOT_GATING_RATE;
            public IePILOT_GATING_RATE PILOT_GATING_RATE
            {
                get
                {
                    return this._PILOT_GATING_RATE;
                }
                internal set
                {
                    this._PILOT_GATING_RATE = value;
                }
            }

            public void Decode(DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
            {   
                {
                    IePILOT_GATING_RATE t_PILOT_GATING_RATE = new IePILOT_GATING_RATE();
                    t_PILOT_GATING_RATE.Decode(frame, cursor, context);
                    this.PILOT_GATING_RATE = t_PILOT_GATING_RATE;
                }
            }
        }

        private byte _USE_TIME;
        public byte USE_TIME
        {
            get
            {
                return this._USE_TIME;
            }
            internal set
            {
                this._USE_TIME = value;
            }
        }

        private TagINCL_USE_TIME _TagINCL_USE_TIME;
        public TagINCL_USE_TIME OptionalINCL_USE_TIME
        {
            get
            {
                return this._TagINCL_USE_TIME;
            }
            internal set
            {
                this._TagINCL_USE_TIME = value;
            }
        }

        private IeCH_IND_2 _CH_IND;
        public IeCH_IND_2 CH_IND
        {
            get
            {
                return this._CH_IND;
            }
            internal set
            {
                this._CH_IND = value;
            }
        }

        private byte _GATING_RATE_INCL;
        public byte GATING_RATE_INCL
        {
            get
            {
                return this._GATING_RATE_INCL;
            }
            internal set
            {
                this._GATING_RATE_INCL = value;
            }
        }

        private TagINCL_GATING_RATE_INCL _TagINCL_GATING_RATE_INCL;
        public TagINCL_GATING_RATE_INCL OptionalINCL_GATING_RATE_INCL
        {
            get
            {
                return this._TagINCL_GATING_RATE_INCL;
            }
            internal set
            {
                this._TagINCL_GATING_RATE_INCL = value;
            }
        }

        public void Decode(DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
        {   
            this.USE_TIME= (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            if (this.USE_TIME == 1)
            {
                TagINCL_USE_TIME t_OptionalINCL_USE_TIME = new TagINCL_USE_TIME();
                t_OptionalINCL_USE_TIME.Decode(frame, cursor, context);
                this.OptionalINCL_USE_TIME = t_OptionalINCL_USE_TIME;
            }
            {
                IeCH_IND_2 t_CH_IND = new IeCH_IND_2();
                t_CH_IND.Decode(frame, cursor, context);
                this.CH_IND = t_CH_IND;
            }
            this.GATING_RATE_INCL= (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            if (this.GATING_RATE_INCL == 1)
            {
                TagINCL_GATING_RATE_INCL t_OptionalINCL_GATING_RATE_INCL = new TagINCL_GATING_RATE_INCL();
                t_OptionalINCL_GATING_RATE_INCL.Decode(frame, cursor, context);
                this.OptionalINCL_GATING_RATE_INCL = t_OptionalINCL_GATING_RATE_INCL;
            }
        }
    }
}
