using System;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;


namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// IeRAB_InformationSetup_r6_ext
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeRAB_InformationSetup_r6_ext
    {
        public IeRAB_Info_r6_ext rab_Info_r6_ext { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeRAB_Info_r6_ext le_rab_Info_r6_ext = new IeRAB_Info_r6_ext();
            le_rab_Info_r6_ext.Decode(frame, cursor, context);
            this.rab_Info_r6_ext = le_rab_Info_r6_ext;
        }
    } // class IeRAB_InformationSetup_r6_ext
}
