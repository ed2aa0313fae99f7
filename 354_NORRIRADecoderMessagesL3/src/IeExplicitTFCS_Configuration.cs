using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using System;
using System.CodeDom.Compiler;
using System.Text;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeExplicitTFCS_Configuration
    {
        public Byte _choice_2 { get; internal set; }
        public IeTFCS_ReconfAdd Optionalcomplete { get; internal set; }
        public IeTFCS_ReconfAdd Optionaladdition { get; internal set; }
        public IeTFCS_RemovalList Optionalremoval { get; internal set; }
        public Tagreplacement Optionalreplacement { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _choice_2 = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            switch (_choice_2)
            {
                case 0:  //complete
                    {
                        var Optionalcompletetemp = new IeTFCS_ReconfAdd();
                        Optionalcompletetemp.Decode(frame, cursor, context);
                        Optionalcomplete = Optionalcompletetemp;
                        break;
                    }
                case 1:  //addition
                    {
                        var Optionaladditiontemp = new IeTFCS_ReconfAdd();
                        Optionaladditiontemp.Decode(frame, cursor, context);
                        Optionaladdition = Optionaladditiontemp;
                        break;
                    }
                case 2:  //removal
                    {
                        var Optionalremovaltemp = new IeTFCS_RemovalList();
                        Optionalremovaltemp.Decode(frame, cursor, context);
                        Optionalremoval = Optionalremovaltemp;
                        break;
                    }
                case 3:  //replacement
                    {
                        var Optionalreplacementtemp = new Tagreplacement();
                        Optionalreplacementtemp.Decode(frame, cursor, context);
                        Optionalreplacement = Optionalreplacementtemp;
                        break;
                    }
            }
        }
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagreplacement
        {
            public IeTFCS_RemovalList tfcsRemoval { get; internal set; }
            public IeTFCS_ReconfAdd tfcsAdd { get; internal set; }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                var tfcsRemovaltemp = new IeTFCS_RemovalList();
                tfcsRemovaltemp.Decode(frame, cursor, context);
                tfcsRemoval = tfcsRemovaltemp;
                var tfcsAddtemp = new IeTFCS_ReconfAdd();
                tfcsAddtemp.Decode(frame, cursor, context);
                tfcsAdd = tfcsAddtemp;
            }
        }
    }
}
