using System;
using System.Text;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeMethodType
    {
        public IeMethodType() { }

        public byte _choice_2 { get; internal set; }
        
        public IeAccuracyOpt OptionalmsAssisted { get; internal set; }
        
        [Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagmsBased_2 
        {
            public TagmsBased_2() {}
            public byte msBased { get; internal set;}
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                ///*******[Debug info]*******
                //ElemName :msBased
                //ParentTypeName :TagmsBased_2
                this.msBased = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7); //msBased
            }
        }
        public TagmsBased_2 OptionalmsBased_2 { get; internal set; }
        
        [Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagmsBasedPref_3 
        {
            public TagmsBasedPref_3() {}
            public byte msBasedPref { get; internal set;}
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                ///*******[Debug info]*******
                //ElemName :msBasedPref
                //ParentTypeName :TagmsBasedPref_3
                this.msBasedPref = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7); //msBasedPref
            }
        }
        public TagmsBasedPref_3 OptionalmsBasedPref_3 { get; internal set; }
        
        [Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagmsAssistedPref_4 
        {
            public TagmsAssistedPref_4() {}
            public byte msAssistedPref { get; internal set;}
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                ///*******[Debug info]*******
                //ElemName :msAssistedPref
                //ParentTypeName :TagmsAssistedPref_4
                this.msAssistedPref = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7); //msAssistedPref
            }
        }
        public TagmsAssistedPref_4 OptionalmsAssistedPref_4 { get; internal set; }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            ///*******[Debug info]*******
            //ElemName :_choice_2
            //ParentTypeName :IeMethodType
            this._choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2); //_choice_2
            switch (this._choice_2)
            {
                default: return;
                case 0x0://_choice_2
                    {
                        IeAccuracyOpt _msAssisted = new IeAccuracyOpt();
                        _msAssisted.Decode(frame, cursor, context);
                        this.OptionalmsAssisted = _msAssisted; //msAssisted_1
                    }
                     break;
                case 0x1://_choice_2
                    {
                        var _msBased_2 = new IeMethodType.TagmsBased_2();
                        _msBased_2.Decode(frame, cursor, context);

                        this.OptionalmsBased_2 = _msBased_2; //msBased_2
                    }
                    break;
                case 0x2://_choice_2
                    {
                        var _msBasedPref_3 = new IeMethodType.TagmsBasedPref_3();
                        _msBasedPref_3.Decode(frame, cursor, context);

                        this.OptionalmsBasedPref_3 = _msBasedPref_3; //msBasedPref_3
                    }
                    break;
                case 0x3://_choice_2
                    {
                        var _msAssistedPref_4 = new IeMethodType.TagmsAssistedPref_4();
                        _msAssistedPref_4.Decode(frame, cursor, context);

                        this.OptionalmsAssistedPref_4 = _msAssistedPref_4; //msAssistedPref_4
                    }
                    break;
            }
        }
    }
}
