using System;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using System.CodeDom.Compiler;
using System.Workflow.ComponentModel;
using NORRIRA.Core;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeRB_InformationAffected
    {
        #region Properties
        public IeRB_Identity rb_Identity { get; internal set; }
        public IeRB_MappingInfo rb_MappingInfo { get; internal set; }
        #endregion

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeRB_Identity value = new IeRB_Identity();
            value.Decode(frame, cursor, context);
            this.rb_Identity = value;
            IeRB_MappingInfo value2 = new IeRB_MappingInfo();
            value2.Decode(frame, cursor, context);
            this.rb_MappingInfo = value2;
        }
    }
}
