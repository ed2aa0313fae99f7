namespace NORRIRA.Decoder.Messages.L3 {
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public partial class IeCDMA2000DescriptionStruct_9_1_54
    {
        ///<remarks/>
        public byte cdma2000frequencyband {get; internal set;}

        ///<remarks/>
        public ushort cdma2000frequency {get; internal set;}

        ///<remarks/>
        public byte number_cdma2000_cells {get; internal set;}

        ///<remarks/>
        private IList<CellInfoElement> m_cellInfo;
        public ReadOnlyCollection<CellInfoElement> CellInfo {
            get {
                if(m_cellInfo == null) {
                    m_cellInfo = new ReadOnlyCollection<CellInfoElement>(new List<CellInfoElement>());
                }
                return (ReadOnlyCollection<CellInfoElement>)m_cellInfo;
            }
            internal set {
                m_cellInfo = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            cdma2000frequencyband = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
            cdma2000frequency = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 11);
            number_cdma2000_cells = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
            var cellInfoSeq = new List<CellInfoElement>(((ulong)number_cdma2000_cells) > 32 ? 32 : number_cdma2000_cells);
            for(int i = 0; i < 32 && i < number_cdma2000_cells; ++i)
            {
                var element = new CellInfoElement();
                element.Decode(frame, cursor, context);
                cellInfoSeq.Add(element);
            }
            this.CellInfo = new ReadOnlyCollection<CellInfoElement>(cellInfoSeq);
        }

        [Serializable]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public partial class CellInfoElement
        {
            ///<remarks/>
            public ushort PilotPnOffset {get; internal set;}

            ///<remarks/>
            public TagMORE OptionalMORE {get; internal set;}

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                PilotPnOffset = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 9);
                if(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
                {
                    var element = new TagMORE();
                    element.Decode(frame, cursor, context);
                    this.OptionalMORE = element;
                }
            }

            [Serializable]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public partial class TagMORE
            {
                ///<remarks/>
                public byte additionalInfoType {get; internal set;}

                ///<remarks/>
                public Tag_1X_TD Optional_1X_TD {get; internal set;}

                ///<remarks/>
                public Tag_1X_AUX Optional_1X_AUX {get; internal set;}

                ///<remarks/>
                public Tag_1X_AUX_TD Optional_1X_AUX_TD {get; internal set;}

                ///<remarks/>
                public TagSR3 OptionalSR3 {get; internal set;}

                ///<remarks/>
                public TagSR3_AUX OptionalSR3_AUX {get; internal set;}

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    additionalInfoType = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                    switch(additionalInfoType)
                    {
                    case 0:
                    {
                        var element = new Tag_1X_TD();
                        element.Decode(frame, cursor, context);
                        this.Optional_1X_TD = element;
                        break;

                    }
                    case 1:
                    {
                        var element = new Tag_1X_AUX();
                        element.Decode(frame, cursor, context);
                        this.Optional_1X_AUX = element;
                        break;

                    }
                    case 2:
                    {
                        var element = new Tag_1X_AUX_TD();
                        element.Decode(frame, cursor, context);
                        this.Optional_1X_AUX_TD = element;
                        break;

                    }
                    case 3:
                    {
                        var element = new TagSR3();
                        element.Decode(frame, cursor, context);
                        this.OptionalSR3 = element;
                        break;

                    }
                    case 6:
                    {
                        var element = new TagSR3_AUX();
                        element.Decode(frame, cursor, context);
                        this.OptionalSR3_AUX = element;
                    }
                    break;
                    }
                }

                [Serializable]
                [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                public partial class Tag_1X_TD
                {
                    ///<remarks/>
                    public byte TD_MODE {get; internal set;}

                    ///<remarks/>
                    public byte TD_POWER_LEVEL {get; internal set;}

                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        TD_MODE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                        TD_POWER_LEVEL = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                    }
                }

                [Serializable]
                [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                public partial class Tag_1X_AUX
                {
                    ///<remarks/>
                    public byte QOF {get; internal set;}

                    ///<remarks/>
                    public byte WALSH_LEN_A {get; internal set;}

                    ///<remarks/>
                    public IeBitString AUX_PILOT_WALSH {get; internal set;}

                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        QOF = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                        WALSH_LEN_A = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                        var element = new IeBitString();
                        element.Decode(frame, cursor, context, (byte)(WALSH_LEN_A + 6));
                        this.AUX_PILOT_WALSH = element;
                    }
                }

                [Serializable]
                [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                public partial class Tag_1X_AUX_TD
                {
                    ///<remarks/>
                    public byte QOF {get; internal set;}

                    ///<remarks/>
                    public byte WALSH_LEN_B {get; internal set;}

                    ///<remarks/>
                    public IeBitString AUX_TD_WALSH {get; internal set;}

                    ///<remarks/>
                    public byte AUX_TD_POWER_LEVEL {get; internal set;}

                    ///<remarks/>
                    public byte TD_MODE {get; internal set;}

                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        QOF = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                        WALSH_LEN_B = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                        var auxTdWalsh = new IeBitString();
                        auxTdWalsh.Decode(frame, cursor, context, (byte)(WALSH_LEN_B + 6));
                        AUX_TD_WALSH = auxTdWalsh;
                        AUX_TD_POWER_LEVEL = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                        TD_MODE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                    }
                }

                [Serializable]
                [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                public partial class TagSR3
                {
                    ///<remarks/>
                    public byte SR3_PRIM_PILOT {get; internal set;}

                    ///<remarks/>
                    public byte SR3_PILOT_POWER1 {get; internal set;}

                    ///<remarks/>
                    public byte SR3_PILOT_POWER2 {get; internal set;}

                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        SR3_PRIM_PILOT = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                        SR3_PILOT_POWER1 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                        SR3_PILOT_POWER2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                    }
                }

                [Serializable]
                [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                public partial class TagSR3_AUX
                {
                    ///<remarks/>
                    public byte SR3_PRIM_PILOT {get; internal set;}

                    ///<remarks/>
                    public byte SR3_PILOT_POWER1 {get; internal set;}

                    ///<remarks/>
                    public byte SR3_PILOT_POWER2 {get; internal set;}

                    ///<remarks/>
                    public byte QOF {get; internal set;}

                    ///<remarks/>
                    public byte WALSH_LEN_C {get; internal set;}

                    ///<remarks/>
                    public IeBitString AUX_WALSH_LEN {get; internal set;}

                    ///<remarks/>
                    public TagPILOT1 OptionalPILOT1 {get; internal set;}

                    ///<remarks/>
                    public TagPILOT2 OptionalPILOT2 {get; internal set;}

                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        SR3_PRIM_PILOT = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                        SR3_PILOT_POWER1 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                        SR3_PILOT_POWER2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                        QOF = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                        WALSH_LEN_C = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                        var element = new IeBitString();
                        element.Decode(frame, cursor, context, (byte)(WALSH_LEN_C + 6));
                        this.AUX_WALSH_LEN = element;
                        if(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
                        {
                            var element2 = new TagPILOT1();
                            element2.Decode(frame, cursor, context);
                            this.OptionalPILOT1 = element2;
                        }
                        if(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
                        {
                            var element3 = new TagPILOT2();
                            element3.Decode(frame, cursor, context);
                            this.OptionalPILOT2 = element3;
                        }
                    }

                    [Serializable]
                    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                    public partial class TagPILOT1
                    {
                        ///<remarks/>
                        public byte QOF1 {get; internal set;}

                        ///<remarks/>
                        public byte WALSH_LENGTH1 {get; internal set;}

                        ///<remarks/>
                        public IeBitString AUX_PILOT_WALSH1 {get; internal set;}

                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                        {
                            QOF1 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                            WALSH_LENGTH1 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                            var element = new IeBitString();
                            element.Decode(frame, cursor, context, (byte)(WALSH_LENGTH1 + 6));
                            this.AUX_PILOT_WALSH1 = element;
                        }
                    }

                    [Serializable]
                    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                    public partial class TagPILOT2
                    {
                        ///<remarks/>
                        public byte QOF2 {get; internal set;}

                        ///<remarks/>
                        public byte WALSH_LENGTH2 {get; internal set;}

                        ///<remarks/>
                        public IeBitString AUX_PILOT_WALSH2 {get; internal set;}

                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                        {
                            QOF2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                            WALSH_LENGTH2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                            var element = new IeBitString();
                            element.Decode(frame, cursor, context, (byte)(WALSH_LENGTH2 + 6));
                            this.AUX_PILOT_WALSH2 = element;
                        }
                    }
                }
            }
        }
    }
}
