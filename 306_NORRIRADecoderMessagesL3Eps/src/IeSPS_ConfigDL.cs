using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    //Class: SPS_ConfigDL;
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeSPS_ConfigDL 
    {
        private byte choice2;
        private Tagrelease optionalRelease;
        private Tagsetup optionalSetup;
        public byte _choice_2
        {
            get { return this.choice2; }
            internal set { this.choice2 = value; }
        }
        public Tagrelease Optionalrelease
        {
            get { return this.optionalRelease; }
            internal set { this.optionalRelease = value; }
        }
        public Tagsetup Optionalsetup
        {
            get { return this.optionalSetup; }
            internal set { this.optionalSetup = value; }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

           switch(this._choice_2)
           {
                case 0:
                   Tagrelease release = new Tagrelease(); 
                    release.Decode(frame, cursor, context);
                    this.Optionalrelease = release;
                    break;
                case 1:
                Tagsetup setup = new Tagsetup();
                setup.Decode(frame, cursor, context);
                this.Optionalsetup = setup;
                    break;
           }
        }
        [Serializable()]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagrelease {
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }
        }
        [Serializable()]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagsetup {
            private byte ellipsisValue;
            private byte semiPersistSchedIntervalDLValue;
            private byte numberOfConfSPS_ProcessesValue;
            private IeN1PUCCH_AN_PersistentList n1PUCCH_AN_PersistentListValue;
            private TagExtension optionalExtension;
            public byte ellipsis
            {
                get { return this.ellipsisValue; }
                internal set { this.ellipsisValue = value; }
            }
            public byte semiPersistSchedIntervalDL
            {
                get { return this.semiPersistSchedIntervalDLValue; }
                internal set { this.semiPersistSchedIntervalDLValue = value; }
            }
            public byte numberOfConfSPS_Processes
            {
                get { return this.numberOfConfSPS_ProcessesValue; }
                internal set { this.numberOfConfSPS_ProcessesValue = value; }
            }
            public IeN1PUCCH_AN_PersistentList n1PUCCH_AN_PersistentList
            {
                get { return this.n1PUCCH_AN_PersistentListValue; }
                internal set { this.n1PUCCH_AN_PersistentListValue = value; }
            }
            public TagExtension OptionalExtension
            {
                get { return this.optionalExtension; }
                internal set { this.optionalExtension = value; }
            }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                ellipsis = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                semiPersistSchedIntervalDL = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                numberOfConfSPS_Processes = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1);
                {
                    IeN1PUCCH_AN_PersistentList persistentList = new IeN1PUCCH_AN_PersistentList(); 
                    persistentList.Decode(frame, cursor, context);
                    this.n1PUCCH_AN_PersistentList = persistentList;
                }
                if(ellipsis == 1)
                {
                    TagExtension extension = new TagExtension();
                    extension.Decode(frame, cursor, context);
                    this.OptionalExtension = extension;
                }
            }
            [Serializable()]
            [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagExtension {
                private IeAsn1NormallySmallNonNegativeWholeNumber bitmapLength;
                private IeAsn1OptionalBitmap bitmapOfOptionalFlagsExtension;
                private TagVersionBlock37 optionalVersionBlock37;
                private IeAsn1PerUnknownExtensionAddition unknownExtensionAddition;
                public IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength
                {
                    get { return this.bitmapLength; }
                    internal set { this.bitmapLength = value; }
                }
                public IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension
                {
                    get { return this.bitmapOfOptionalFlagsExtension; }
                    internal set { this.bitmapOfOptionalFlagsExtension = value; }
                }
                public TagVersionBlock37 OptionalVersionBlock37
                {
                    get { return this.optionalVersionBlock37; }
                    internal set { this.optionalVersionBlock37 = value; }
                }
                public IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition
                {
                    get { return this.unknownExtensionAddition; }
                    internal set { this.unknownExtensionAddition = value; }
                }
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    IeAsn1NormallySmallNonNegativeWholeNumber length = new IeAsn1NormallySmallNonNegativeWholeNumber(); 
                    length.Decode(frame, cursor, context);
                    this.BitmapLength = length;
                    IeAsn1OptionalBitmap bitmap = new IeAsn1OptionalBitmap(); 
                    bitmap.Decode(frame, cursor, context, this.BitmapLength.Value + 1);
                    this.BitmapOfOptionalFlagsExtension = bitmap;
                    if(BitmapOfOptionalFlagsExtension.BitFlagIsValidAndEnabled(0))
                    {
                        TagVersionBlock37 versionBlock = new TagVersionBlock37(); 
                        versionBlock.Decode(frame, cursor, context);
                        this.OptionalVersionBlock37 = versionBlock;
                    }
                    IeAsn1PerUnknownExtensionAddition unknownAddition = new IeAsn1PerUnknownExtensionAddition(); 
                    unknownAddition.Decode(frame, cursor, context, this.BitmapOfOptionalFlagsExtension, 1);
                    this.UnknownExtensionAddition = unknownAddition;
                }
                
                [Serializable()]
                [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class TagVersionBlock37 {
                    private IeAsn1PerSemiConstrainedWholeNumber extensionFieldLength0;
                    private IeAsn1OptionalBitmap bitmapOfOptionalFlags;
                    private TagtwoAntennaPortActivated_r10 optionaltwoAntennaPortActivated_r10;
                    public IeAsn1PerSemiConstrainedWholeNumber ExtensionFieldLength0
                    {
                        get { return this.extensionFieldLength0; }
                        internal set { this.extensionFieldLength0 = value; }
                    }
                    public IeAsn1OptionalBitmap BitmapOfOptionalFlags
                    {
                        get { return this.bitmapOfOptionalFlags; }
                        internal set { this.bitmapOfOptionalFlags = value; }
                    }
                    public TagtwoAntennaPortActivated_r10 OptionaltwoAntennaPortActivated_r10
                    {
                        get { return this.optionaltwoAntennaPortActivated_r10; }
                        internal set { this.optionaltwoAntennaPortActivated_r10 = value; }
                    }
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        IeAsn1PerSemiConstrainedWholeNumber fieldLength = new IeAsn1PerSemiConstrainedWholeNumber(); 
                        fieldLength.Decode(frame, cursor, context);
                        this.ExtensionFieldLength0 = fieldLength;
                        cursor.PushBitLimit(8 * this.ExtensionFieldLength0.value);
                        try
                        {
                            IeAsn1OptionalBitmap bitmap = new IeAsn1OptionalBitmap(); 
                            bitmap.Decode(frame, cursor, context, 1);
                            this.BitmapOfOptionalFlags = bitmap;
                            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
                            {
                                TagtwoAntennaPortActivated_r10 twoAntennaPortActivated = new TagtwoAntennaPortActivated_r10(); 
                                twoAntennaPortActivated.Decode(frame, cursor, context);
                                this.OptionaltwoAntennaPortActivated_r10 = twoAntennaPortActivated;
                            }
                        }
                        finally { cursor.PopBitLimit(); }
                    }
                    //Class: twoAntennaPortActivated-r10;
                    [Serializable()]
                    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    public class TagtwoAntennaPortActivated_r10 {
                        private byte choice4;
                        private Tagrelease_1 optionalrelease1;
                        private IeN1PUCCH_AN_PersistentList optionalSetupPersistentListP1;
                        public byte _choice_4
                        {
                            get { return this.choice4; }
                            internal set { this.choice4 = value; }
                        }
                        public Tagrelease_1 Optionalrelease_1
                        {
                            get { return this.optionalrelease1; }
                            internal set { this.optionalrelease1 = value; }
                        }
                        public IeN1PUCCH_AN_PersistentList Optionalsetup_1n1PUCCH_AN_PersistentListP1_r10
                        {
                            get { return this.optionalSetupPersistentListP1; }
                            internal set { this.optionalSetupPersistentListP1 = value; }
                        }
                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                        {
                            _choice_4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                            switch(this._choice_4)
                            {
                                case 0:
                                   Tagrelease_1 release = new Tagrelease_1(); 
                                    release.Decode(frame, cursor, context);
                                    this.Optionalrelease_1 = release;
                                    break;
                                case 1:
                                    {
                                        IeN1PUCCH_AN_PersistentList persistentList = new IeN1PUCCH_AN_PersistentList(); 
                                        persistentList.Decode(frame, cursor, context);
                                        this.Optionalsetup_1n1PUCCH_AN_PersistentListP1_r10 = persistentList;
                                    }
                                    break;
                            }
                        }
                        //Class: release;
                        [Serializable()]
                        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                        public class Tagrelease_1 {
                            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                            {
                            }
                        }
                    }
                }
            }
        }
    }
}
