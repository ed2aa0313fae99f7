using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// DLUL-HSPA-Information-r10
    /// </summary>
    /// <remarks>
    /// DLUL-HSPA-Information-r10 ::= SEQUENCE {
    ///    ul-EDCH-Information             UL-EDCH-Information-r9,
    ///    dl-CommonInformation            DL-CommonInformation-r10,
    ///    dl-InformationPerRL-List        DL-InformationPerRL-List-r7,
    ///    dl-HSPDSCH-Information          DL-HSPDSCH-Information-r9
    /// }
    /// </remarks>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeDLUL_HSPA_Information_r10 
    {
        public IeUL_EDCH_Information_r9 ul_EDCH_Information { get; internal set; }
        public IeDL_CommonInformation_r10 dl_CommonInformation { get; internal set; }
        public IeDL_InformationPerRL_List_r7 dl_InformationPerRL_List { get; internal set; }
        public IeDL_HSPDSCH_Information_r9 dl_HSPDSCH_Information { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
          IeUL_EDCH_Information_r9 _localVar1 = new IeUL_EDCH_Information_r9();
          _localVar1.Decode(frame, cursor, context);
          ul_EDCH_Information = _localVar1;
          IeDL_CommonInformation_r10 _localVar2 = new IeDL_CommonInformation_r10();
          _localVar2.Decode(frame, cursor, context);
          dl_CommonInformation = _localVar2;
          IeDL_InformationPerRL_List_r7 _localVar3 = new IeDL_InformationPerRL_List_r7();
          _localVar3.Decode(frame, cursor, context);
          dl_InformationPerRL_List = _localVar3;
          IeDL_HSPDSCH_Information_r9 _localVar4 = new IeDL_HSPDSCH_Information_r9();
          _localVar4.Decode(frame, cursor, context);
          dl_HSPDSCH_Information = _localVar4;
        }
    };
};
