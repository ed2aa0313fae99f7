#pragma warning disable 108
using System;
namespace NORRIRA.Decoder.Messages.L3 {
  using NORRIRA.DataModel;
  using NORRIRA.Decoder.Messages.SharedUtility;
  using NORRIRA.Decoder.Framework;
  
[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
[Serializable()]
public class IeUL_TimingAdvanceControl_r7 {
    
    public byte _choice_2 {
        get;
        internal set;
    }
    
    public Tagdisabled Optionaldisabled {
        get;
        internal set;
    }
    
    public Tagenabled Optionalenabled {
        get;
        internal set;
    }
    
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
        this._choice_2 = ((byte)(((System.Byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)))));
        switch (this._choice_2) {
            case 0:
                Tagdisabled tempOptionaldisabled = new Tagdisabled();
                tempOptionaldisabled.Decode(frame, cursor, context);
                Optionaldisabled = tempOptionaldisabled;
                break;
            case 1:
                Tagenabled tempOptionalenabled = new Tagenabled();
                tempOptionalenabled.Decode(frame, cursor, context);
                Optionalenabled = tempOptionalenabled;
                break;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class Tagdisabled {
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class Tagenabled {
        
        public byte _choice_4 {
            get;
            internal set;
        }
        
        public Tagtdd384 Optionaltdd384 {
            get;
            internal set;
        }
        
        public Tagtdd768 Optionaltdd768 {
            get;
            internal set;
        }
        
        public Tagtdd128 Optionaltdd128 {
            get;
            internal set;
        }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            this._choice_4 = ((byte)(((System.Byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2)))));
            switch (this._choice_4) {
                case 0:
                    Tagtdd384 tempOptionaltdd384 = new Tagtdd384();
                    tempOptionaltdd384.Decode(frame, cursor, context);
                    Optionaltdd384 = tempOptionaltdd384;
                    break;
                case 1:
                    Tagtdd768 tempOptionaltdd768 = new Tagtdd768();
                    tempOptionaltdd768.Decode(frame, cursor, context);
                    Optionaltdd768 = tempOptionaltdd768;
                    break;
                case 2:
                    Tagtdd128 tempOptionaltdd128 = new Tagtdd128();
                    tempOptionaltdd128.Decode(frame, cursor, context);
                    Optionaltdd128 = tempOptionaltdd128;
                    break;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        [Serializable()]
        public class Tagtdd384 {
            
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd384 {
                get;
                internal set;
            }
            
            public IeUL_TimingAdvance Optionalul_TimingAdvance {
                get;
                internal set;
            }
            
            public IeEXT_UL_TimingAdvance Optionalext_UL_TimingAdvance {
                get;
                internal set;
            }
            
            public IeActivationTime OptionalactivationTime {
                get;
                internal set;
            }
            
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                IeAsn1OptionalBitmap tempBitmapOfOptionalFlagstdd384 = new IeAsn1OptionalBitmap();
                tempBitmapOfOptionalFlagstdd384.Decode(frame, cursor, context, 3);
                this.BitmapOfOptionalFlagstdd384 = tempBitmapOfOptionalFlagstdd384;
                if (BitmapOfOptionalFlagstdd384.BitFlagIsValidAndEnabled(0)) {
                    IeUL_TimingAdvance tempOptionalul_TimingAdvance = new IeUL_TimingAdvance();
                    tempOptionalul_TimingAdvance.Decode(frame, cursor, context);
                    this.Optionalul_TimingAdvance = tempOptionalul_TimingAdvance;
                }
                if (BitmapOfOptionalFlagstdd384.BitFlagIsValidAndEnabled(1)) {
                    IeEXT_UL_TimingAdvance tempOptionalext_UL_TimingAdvance = new IeEXT_UL_TimingAdvance();
                    tempOptionalext_UL_TimingAdvance.Decode(frame, cursor, context);
                    this.Optionalext_UL_TimingAdvance = tempOptionalext_UL_TimingAdvance;
                }
                if (BitmapOfOptionalFlagstdd384.BitFlagIsValidAndEnabled(2)) {
                    IeActivationTime tempOptionalactivationTime = new IeActivationTime();
                    tempOptionalactivationTime.Decode(frame, cursor, context);
                    this.OptionalactivationTime = tempOptionalactivationTime;
                }
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        [Serializable()]
        public class Tagtdd768 {
            
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd768 {
                get;
                internal set;
            }
            
            public IeEXT_UL_TimingAdvance Optionalext_UL_TimingAdvance {
                get;
                internal set;
            }
            
            public IeActivationTime OptionalactivationTime {
                get;
                internal set;
            }
            
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                IeAsn1OptionalBitmap tempBitmapOfOptionalFlagstdd768 = new IeAsn1OptionalBitmap();
                tempBitmapOfOptionalFlagstdd768.Decode(frame, cursor, context, 2);
                this.BitmapOfOptionalFlagstdd768 = tempBitmapOfOptionalFlagstdd768;
                if (BitmapOfOptionalFlagstdd768.BitFlagIsValidAndEnabled(0)) {
                    IeEXT_UL_TimingAdvance tempOptionalext_UL_TimingAdvance = new IeEXT_UL_TimingAdvance();
                    tempOptionalext_UL_TimingAdvance.Decode(frame, cursor, context);
                    this.Optionalext_UL_TimingAdvance = tempOptionalext_UL_TimingAdvance;
                }
                if (BitmapOfOptionalFlagstdd768.BitFlagIsValidAndEnabled(1)) {
                    IeActivationTime tempOptionalactivationTime = new IeActivationTime();
                    tempOptionalactivationTime.Decode(frame, cursor, context);
                    this.OptionalactivationTime = tempOptionalactivationTime;
                }
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        [Serializable()]
        public class Tagtdd128 {
            
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd128 {
                get;
                internal set;
            }
            
            public IeUL_SynchronisationParameters_r4 Optionalul_SynchronisationParameters {
                get;
                internal set;
            }
            
            public IeSynchronisationParameters_r4 OptionalsynchronisationParameters {
                get;
                internal set;
            }
            
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                IeAsn1OptionalBitmap tempBitmapOfOptionalFlagstdd128 = new IeAsn1OptionalBitmap();
                tempBitmapOfOptionalFlagstdd128.Decode(frame, cursor, context, 2);
                this.BitmapOfOptionalFlagstdd128 = tempBitmapOfOptionalFlagstdd128;
                if (BitmapOfOptionalFlagstdd128.BitFlagIsValidAndEnabled(0)) {
                    IeUL_SynchronisationParameters_r4 tempOptionalul_SynchronisationParameters = new IeUL_SynchronisationParameters_r4();
                    tempOptionalul_SynchronisationParameters.Decode(frame, cursor, context);
                    this.Optionalul_SynchronisationParameters = tempOptionalul_SynchronisationParameters;
                }
                if (BitmapOfOptionalFlagstdd128.BitFlagIsValidAndEnabled(1)) {
                    IeSynchronisationParameters_r4 tempOptionalsynchronisationParameters = new IeSynchronisationParameters_r4();
                    tempOptionalsynchronisationParameters.Decode(frame, cursor, context);
                    this.OptionalsynchronisationParameters = tempOptionalsynchronisationParameters;
                }
            }
        }
    }
}
}
