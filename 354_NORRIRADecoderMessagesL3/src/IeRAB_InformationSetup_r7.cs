using System;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public class IeRAB_InformationSetup_r7
    {

//    rab_Info
        public IeRAB_Info_r7 @rab_Info { get; internal set; }

//    rb_InformationSetupList
        public IeRB_InformationSetupList_r7 @rb_InformationSetupList { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {

//   Decoding of rab_Info, a structure Item
            var _rab_Info = new IeRAB_Info_r7();
            _rab_Info.Decode(frame, cursor, context);
            @rab_Info = _rab_Info;


//   Decoding of rb_InformationSetupList, a structure Item
            var _rb_InformationSetupList = new IeRB_InformationSetupList_r7();
            _rb_InformationSetupList.Decode(frame, cursor, context);
            @rb_InformationSetupList = _rb_InformationSetupList;

        }
    }
}
