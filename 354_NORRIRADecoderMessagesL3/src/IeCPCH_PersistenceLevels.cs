namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.SharedUtility;

[Serializable()]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeCPCH_PersistenceLevels
{
    public IeCPCH_SetID cpch_SetID { get; internal set; }
    
    public IeDynamicPersistenceLevelTF_List dynamicPersistenceLevelTF_List { get; internal set; }
    
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) 
    {
        var tmp_0000 = new IeCPCH_SetID();
        tmp_0000.Decode(frame, cursor, context);
        this.cpch_SetID = tmp_0000;
        var tmp_0001 = new IeDynamicPersistenceLevelTF_List();
        tmp_0001.Decode(frame, cursor, context);
        this.dynamicPersistenceLevelTF_List = tmp_0001;
    }
}
}
