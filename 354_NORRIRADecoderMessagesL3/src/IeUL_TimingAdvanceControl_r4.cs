using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.SerializableAttribute()]
    public class IeUL_TimingAdvanceControl_r4
    {
        public System.Byte _choice_2
        {
            get;
            internal set;
        }
    
        /// <summary>
        /// This element is an optional part of the sequence.
        /// </summary>
        public Tagdisabled Optionaldisabled
        {
            get;
            internal set;
        }
    
        /// <summary>
        /// This element is an optional part of the sequence.
        /// </summary>
        public Tagenabled Optionalenabled
        {
            get;
            internal set;
        }
    
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            _choice_2 = (System.Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch (_choice_2)
            {
                case 0:
                    Tagdisabled temp0 = new Tagdisabled();
                    temp0.Decode (frame, cursor, context);
                    Optionaldisabled = temp0;
                    break;
                case 1:
                    Tagenabled temp1 = new Tagenabled();
                    temp1.Decode (frame, cursor, context);
                    Optionalenabled = temp1;
                    break;
                default:
                    break;
            }
        }
    
        /// <summary>
        /// Disabled
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [System.SerializableAttribute()]
        public class Tagdisabled
        {
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
            }
        }
    
        /// <summary>
        /// Enabled
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [System.SerializableAttribute()]
        public class Tagenabled
        {
            public System.Byte _choice_4
            {
                get;
                internal set;
            }
        
            /// <summary>
            /// This element is an optional part of the sequence.
            /// </summary>
            public Tagtdd384 Optionaltdd384
            {
                get;
                internal set;
            }
        
            /// <summary>
            /// This element is an optional part of the sequence.
            /// </summary>
            public Tagtdd128 Optionaltdd128
            {
                get;
                internal set;
            }
        
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                _choice_4 = (System.Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                switch (_choice_4)
                {
                    case 0:
                        Tagtdd384 temp2 = new Tagtdd384();
                        temp2.Decode (frame, cursor, context);
                        Optionaltdd384 = temp2;
                        break;
                    case 1:
                        Tagtdd128 temp3 = new Tagtdd128();
                        temp3.Decode (frame, cursor, context);
                        Optionaltdd128 = temp3;
                        break;
                    default:
                        break;
                }
            }
        
            /// <summary>
            /// tdd384
            /// </summary>
            [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            [System.SerializableAttribute()]
            public class Tagtdd384
            {
                public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd384
                {
                    get;
                    internal set;
                }
            
                /// <summary>
                /// This element is an optional part of the sequence.
                /// </summary>
                public IeUL_TimingAdvance Optionalul_TimingAdvance
                {
                    get;
                    internal set;
                }
            
                /// <summary>
                /// This element is an optional part of the sequence.
                /// </summary>
                public IeActivationTime OptionalactivationTime
                {
                    get;
                    internal set;
                }
            
                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                {
                    BitmapOfOptionalFlagstdd384 = new Messages.SharedUtility.IeAsn1OptionalBitmap();
                    BitmapOfOptionalFlagstdd384.Decode (frame, cursor, context, 2);
                    if (BitmapOfOptionalFlagstdd384.BitFlagIsValidAndEnabled(0))
                    {
                        Optionalul_TimingAdvance = new IeUL_TimingAdvance();
                        Optionalul_TimingAdvance.Decode (frame, cursor, context);
                    }
                    if (BitmapOfOptionalFlagstdd384.BitFlagIsValidAndEnabled(1))
                    {
                        OptionalactivationTime = new IeActivationTime();
                        OptionalactivationTime.Decode (frame, cursor, context);
                    }
                }
            }
        
            /// <summary>
            /// tdd128
            /// </summary>
            [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            [System.SerializableAttribute()]
            public class Tagtdd128
            {
                public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd128
                {
                    get;
                    internal set;
                }
            
                /// <summary>
                /// This element is an optional part of the sequence.
                /// </summary>
                public IeUL_SynchronisationParameters_r4 Optionalul_SynchronisationParameters
                {
                    get;
                    internal set;
                }
            
                /// <summary>
                /// This element is an optional part of the sequence.
                /// </summary>
                public IeSynchronisationParameters_r4 OptionalsynchronisationParameters
                {
                    get;
                    internal set;
                }
            
                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                {
                    BitmapOfOptionalFlagstdd128 = new Messages.SharedUtility.IeAsn1OptionalBitmap();
                    BitmapOfOptionalFlagstdd128.Decode (frame, cursor, context, 2);
                    if (BitmapOfOptionalFlagstdd128.BitFlagIsValidAndEnabled(0))
                    {
                        Optionalul_SynchronisationParameters = new IeUL_SynchronisationParameters_r4();
                        Optionalul_SynchronisationParameters.Decode (frame, cursor, context);
                    }
                    if (BitmapOfOptionalFlagstdd128.BitFlagIsValidAndEnabled(1))
                    {
                        OptionalsynchronisationParameters = new IeSynchronisationParameters_r4();
                        OptionalsynchronisationParameters.Decode (frame, cursor, context);
                    }
                }
            }
        }
    }
}
