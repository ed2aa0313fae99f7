using System;
using System.Collections.Generic;
using System.Text;
using System.Collections.ObjectModel;

namespace NORRIRA.Decoder.Messages.Cdma
{

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeExtendedMultiplexOptionInformation
    {
        private System.Collections.ObjectModel.ReadOnlyCollection<IeMO_FOR_FCH> m_nUM_MO_FOR_FCH_ARRAY;

        private System.Collections.ObjectModel.ReadOnlyCollection<IeMO_REV_FCH> m_nUM_MO_REV_FCH_ARRAY;

        private System.Collections.ObjectModel.ReadOnlyCollection<ushort> m_nUM_MO_FOR_DCCH_ARRAY;

        private System.Collections.ObjectModel.ReadOnlyCollection<ushort> m_nUM_MO_REV_DCCH_ARRAY;

        private System.Collections.ObjectModel.ReadOnlyCollection<NUM_MO_FOR_SCH_ARRAYElement> m_nUM_MO_FOR_SCH_ARRAY;

        private System.Collections.ObjectModel.ReadOnlyCollection<NUM_MO_REV_SCH_ARRAYElement> m_nUM_MO_REV_SCH_ARRAY;

        private byte m_nUM_MO_FOR_FCH;

        private byte m_nUM_MO_REV_FCH;

        private byte m_nUM_MO_FOR_DCCH;

        private byte m_nUM_MO_REV_DCCH;

        private byte m_nUM_MO_FOR_SCH;

        private byte m_nUM_MO_REV_SCH;

        /// <summary>IE NUM_MO_FOR_FCH </summary>
        public byte NUM_MO_FOR_FCH
        {
            get
            {
                return this.m_nUM_MO_FOR_FCH;
            }

            internal set
            {
                this.m_nUM_MO_FOR_FCH = value;
            }
        }

        /// <summary>IE NUM_MO_FOR_FCH_ARRAY </summary>
        public System.Collections.ObjectModel.ReadOnlyCollection<IeMO_FOR_FCH> NUM_MO_FOR_FCH_ARRAY
        {
            get
            {
                if ((this.m_nUM_MO_FOR_FCH_ARRAY == null))
                {
                    this.m_nUM_MO_FOR_FCH_ARRAY =
                            new System.Collections.ObjectModel.ReadOnlyCollection<IeMO_FOR_FCH>(new System.Collections.Generic.List<IeMO_FOR_FCH>());
                }
                return this.m_nUM_MO_FOR_FCH_ARRAY;
            }

            internal set
            {
                this.m_nUM_MO_FOR_FCH_ARRAY = value;
            }
        }

        /// <summary>IE NUM_MO_REV_FCH </summary>
        public byte NUM_MO_REV_FCH
        {
            get
            {
                return this.m_nUM_MO_REV_FCH;
            }

            internal set
            {
                this.m_nUM_MO_REV_FCH = value;
            }
        }

        /// <summary>IE NUM_MO_REV_FCH_ARRAY </summary>
        public System.Collections.ObjectModel.ReadOnlyCollection<IeMO_REV_FCH> NUM_MO_REV_FCH_ARRAY
        {
            get
            {
                if ((this.m_nUM_MO_REV_FCH_ARRAY == null))
                {
                    this.m_nUM_MO_REV_FCH_ARRAY =
                            new System.Collections.ObjectModel.ReadOnlyCollection<IeMO_REV_FCH>(new System.Collections.Generic.List<IeMO_REV_FCH>());
                }
                return this.m_nUM_MO_REV_FCH_ARRAY;
            }

            internal set
            {
                this.m_nUM_MO_REV_FCH_ARRAY = value;
            }
        }

        /// <summary>IE NUM_MO_FOR_DCCH </summary>
        public byte NUM_MO_FOR_DCCH
        {
            get
            {
                return this.m_nUM_MO_FOR_DCCH;
            }

            internal set
            {
                this.m_nUM_MO_FOR_DCCH = value;
            }
        }

        /// <summary>IE NUM_MO_FOR_DCCH_ARRAY </summary>
        public System.Collections.ObjectModel.ReadOnlyCollection<ushort> NUM_MO_FOR_DCCH_ARRAY
        {
            get
            {
                if ((this.m_nUM_MO_FOR_DCCH_ARRAY == null))
                {
                    this.m_nUM_MO_FOR_DCCH_ARRAY =
                            new System.Collections.ObjectModel.ReadOnlyCollection<ushort>(new System.Collections.Generic.List<ushort>());
                }
                return this.m_nUM_MO_FOR_DCCH_ARRAY;
            }

            internal set
            {
                this.m_nUM_MO_FOR_DCCH_ARRAY = value;
            }
        }

        /// <summary>IE NUM_MO_REV_DCCH </summary>
        public byte NUM_MO_REV_DCCH
        {
            get
            {
                return this.m_nUM_MO_REV_DCCH;
            }

            internal set
            {
                this.m_nUM_MO_REV_DCCH = value;
            }
        }

        /// <summary>IE NUM_MO_REV_DCCH_ARRAY </summary>
        public System.Collections.ObjectModel.ReadOnlyCollection<ushort> NUM_MO_REV_DCCH_ARRAY
        {
            get
            {
                if ((this.m_nUM_MO_REV_DCCH_ARRAY == null))
                {
                    this.m_nUM_MO_REV_DCCH_ARRAY =
                            new System.Collections.ObjectModel.ReadOnlyCollection<ushort>(new System.Collections.Generic.List<ushort>());
                }
                return this.m_nUM_MO_REV_DCCH_ARRAY;
            }

            internal set
            {
                this.m_nUM_MO_REV_DCCH_ARRAY = value;
            }
        }

        /// <summary>IE NUM_MO_FOR_SCH </summary>
        public byte NUM_MO_FOR_SCH
        {
            get
            {
                return this.m_nUM_MO_FOR_SCH;
            }

            internal set
            {
                this.m_nUM_MO_FOR_SCH = value;
            }
        }

        /// <summary>IE NUM_MO_FOR_SCH_ARRAY </summary>
        public System.Collections.ObjectModel.ReadOnlyCollection<NUM_MO_FOR_SCH_ARRAYElement> NUM_MO_FOR_SCH_ARRAY
        {
            get
            {
                if ((this.m_nUM_MO_FOR_SCH_ARRAY == null))
                {
                    this.m_nUM_MO_FOR_SCH_ARRAY =
                            new System.Collections.ObjectModel.ReadOnlyCollection<NUM_MO_FOR_SCH_ARRAYElement>(new System.Collections.Generic.List<NUM_MO_FOR_SCH_ARRAYElement>());
                }
                return this.m_nUM_MO_FOR_SCH_ARRAY;
            }

            internal set
            {
                this.m_nUM_MO_FOR_SCH_ARRAY = value;
            }
        }

        /// <summary>IE NUM_MO_REV_SCH </summary>
        public byte NUM_MO_REV_SCH
        {
            get
            {
                return this.m_nUM_MO_REV_SCH;
            }

            internal set
            {
                this.m_nUM_MO_REV_SCH = value;
            }
        }

        /// <summary>IE NUM_MO_REV_SCH_ARRAY </summary>
        public System.Collections.ObjectModel.ReadOnlyCollection<NUM_MO_REV_SCH_ARRAYElement> NUM_MO_REV_SCH_ARRAY
        {
            get
            {
                if ((this.m_nUM_MO_REV_SCH_ARRAY == null))
                {
                    this.m_nUM_MO_REV_SCH_ARRAY =
                            new System.Collections.ObjectModel.ReadOnlyCollection<NUM_MO_REV_SCH_ARRAYElement>(new System.Collections.Generic.List<NUM_MO_REV_SCH_ARRAYElement>());
                }
                return this.m_nUM_MO_REV_SCH_ARRAY;
            }

            internal set
            {
                this.m_nUM_MO_REV_SCH_ARRAY = value;
            }
        }

        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            this.NUM_MO_FOR_FCH = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)));
            System.Collections.Generic.List<IeMO_FOR_FCH> iE_NUM_MO_FOR_FCH_ARRAY =
                    new System.Collections.Generic.List<IeMO_FOR_FCH>(((int)(((this.NUM_MO_FOR_FCH > 16) 
                                    ? 16 
                                    : this.NUM_MO_FOR_FCH))));
            for (int i = 0; (i < 16); i = (i + 1))
            {
                if ((i >= this.NUM_MO_FOR_FCH))
                {
                    break;
                }
                IeMO_FOR_FCH tmpIeMO_FOR_FCH = new IeMO_FOR_FCH();
                tmpIeMO_FOR_FCH.Decode(frame, cursor, context);
                iE_NUM_MO_FOR_FCH_ARRAY.Add(tmpIeMO_FOR_FCH);
            }
            this.NUM_MO_FOR_FCH_ARRAY = new System.Collections.ObjectModel.ReadOnlyCollection<IeMO_FOR_FCH>(iE_NUM_MO_FOR_FCH_ARRAY);
            this.NUM_MO_REV_FCH = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)));
            System.Collections.Generic.List<IeMO_REV_FCH> iE_NUM_MO_REV_FCH_ARRAY =
                    new System.Collections.Generic.List<IeMO_REV_FCH>(((int)(((this.NUM_MO_REV_FCH > 16) 
                                    ? 16 
                                    : this.NUM_MO_REV_FCH))));
            for (int i = 0; (i < 16); i = (i + 1))
            {
                if ((i >= this.NUM_MO_REV_FCH))
                {
                    break;
                }
                IeMO_REV_FCH tmpIeMO_REV_FCH = new IeMO_REV_FCH();
                tmpIeMO_REV_FCH.Decode(frame, cursor, context);
                iE_NUM_MO_REV_FCH_ARRAY.Add(tmpIeMO_REV_FCH);
            }
            this.NUM_MO_REV_FCH_ARRAY = new System.Collections.ObjectModel.ReadOnlyCollection<IeMO_REV_FCH>(iE_NUM_MO_REV_FCH_ARRAY);
            this.NUM_MO_FOR_DCCH = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)));
            System.Collections.Generic.List<ushort> iE_NUM_MO_FOR_DCCH_ARRAY =
                    new System.Collections.Generic.List<ushort>(((int)(((this.NUM_MO_FOR_DCCH > 16) 
                                    ? 16 
                                    : this.NUM_MO_FOR_DCCH))));
            for (int i = 0; (i < 16); i = (i + 1))
            {
                if ((i >= this.NUM_MO_FOR_DCCH))
                {
                    break;
                }
                iE_NUM_MO_FOR_DCCH_ARRAY.Add(NORRIRA.DataModel.DataBitConverter.ToUInt16BigEndian(frame.Data, cursor));
            }
            this.NUM_MO_FOR_DCCH_ARRAY = new System.Collections.ObjectModel.ReadOnlyCollection<ushort>(iE_NUM_MO_FOR_DCCH_ARRAY);
            this.NUM_MO_REV_DCCH = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)));
            System.Collections.Generic.List<ushort> iE_NUM_MO_REV_DCCH_ARRAY =
                    new System.Collections.Generic.List<ushort>(((int)(((this.NUM_MO_REV_DCCH > 16) 
                                    ? 16 
                                    : this.NUM_MO_REV_DCCH))));
            for (int i = 0; (i < 16); i = (i + 1))
            {
                if ((i >= this.NUM_MO_REV_DCCH))
                {
                    break;
                }
                iE_NUM_MO_REV_DCCH_ARRAY.Add(NORRIRA.DataModel.DataBitConverter.ToUInt16BigEndian(frame.Data, cursor));
            }
            this.NUM_MO_REV_DCCH_ARRAY = new System.Collections.ObjectModel.ReadOnlyCollection<ushort>(iE_NUM_MO_REV_DCCH_ARRAY);
            this.NUM_MO_FOR_SCH = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)));
            System.Collections.Generic.List<NUM_MO_FOR_SCH_ARRAYElement> iE_NUM_MO_FOR_SCH_ARRAY =
                    new System.Collections.Generic.List<NUM_MO_FOR_SCH_ARRAYElement>(((int)(((this.NUM_MO_FOR_SCH > 16) 
                                    ? 16 
                                    : this.NUM_MO_FOR_SCH))));
            for (int i = 0; (i < 16); i = (i + 1))
            {
                if ((i >= this.NUM_MO_FOR_SCH))
                {
                    break;
                }
                NUM_MO_FOR_SCH_ARRAYElement tmpFor_SCH =
                        new NUM_MO_FOR_SCH_ARRAYElement();
                tmpFor_SCH.Decode(frame, cursor, context);
                iE_NUM_MO_FOR_SCH_ARRAY.Add(tmpFor_SCH);
            }
            this.NUM_MO_FOR_SCH_ARRAY = new System.Collections.ObjectModel.ReadOnlyCollection<NUM_MO_FOR_SCH_ARRAYElement>(iE_NUM_MO_FOR_SCH_ARRAY);
            this.NUM_MO_REV_SCH = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)));
            System.Collections.Generic.List<NUM_MO_REV_SCH_ARRAYElement> iE_NUM_MO_REV_SCH_ARRAY =
                    new System.Collections.Generic.List<NUM_MO_REV_SCH_ARRAYElement>(((int)(((this.NUM_MO_REV_SCH > 16) 
                                    ? 16 
                                    : this.NUM_MO_REV_SCH))));
            for (int i = 0; (i < 16); i = (i + 1))
            {
                if ((i >= this.NUM_MO_REV_SCH))
                {
                    break;
                }
                NUM_MO_REV_SCH_ARRAYElement tmpRev_SCH =
                        new NUM_MO_REV_SCH_ARRAYElement();
                tmpRev_SCH.Decode(frame, cursor, context);
                iE_NUM_MO_REV_SCH_ARRAY.Add(tmpRev_SCH);
            }
            this.NUM_MO_REV_SCH_ARRAY = new System.Collections.ObjectModel.ReadOnlyCollection<NUM_MO_REV_SCH_ARRAYElement>(iE_NUM_MO_REV_SCH_ARRAY);
        }

        [Serializable]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class NUM_MO_FOR_SCH_ARRAYElement
        {
            private byte m_fOR_SCH_ID;

            private ushort m_mO_FOR_SCH;

            public byte FOR_SCH_ID
            {
                get
                {
                    return this.m_fOR_SCH_ID;
                }

                internal set
                {
                    this.m_fOR_SCH_ID = value;
                }
            }

            public ushort MO_FOR_SCH
            {
                get
                {
                    return this.m_mO_FOR_SCH;
                }

                internal set
                {
                    this.m_mO_FOR_SCH = value;
                }
            }

            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                this.FOR_SCH_ID = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                this.MO_FOR_SCH = NORRIRA.DataModel.DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            }
        }

        [Serializable]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class NUM_MO_REV_SCH_ARRAYElement
        {
            private byte m_rEV_SCH_ID;

            private ushort m_mO_REV_SCH;

            public byte REV_SCH_ID
            {
                get
                {
                    return this.m_rEV_SCH_ID;
                }

                internal set
                {
                    this.m_rEV_SCH_ID = value;
                }
            }

            public ushort MO_REV_SCH
            {
                get
                {
                    return this.m_mO_REV_SCH;
                }

                internal set
                {
                    this.m_mO_REV_SCH = value;
                }
            }

            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                this.REV_SCH_ID = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                this.MO_REV_SCH = NORRIRA.DataModel.DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            }
        }
    }

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeACTION_TIME
    {
        private byte m_aCTION_TIME;

        public byte ACTION_TIME
        {
            get
            {
                return this.m_aCTION_TIME;
            }

            internal set
            {
                this.m_aCTION_TIME = value;
            }
        }

        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            this.ACTION_TIME = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6)));
        }
    }

}
