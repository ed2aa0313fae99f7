/*
 * Decodes an IeRB_Identity and then an IeRB_MappingInfo_r8 in sequence from a single shared
 * cursor, with no optional parts.
 */
using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Core.Utilities;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable(),
    GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeRB_InformationAffected_r8
    {

        public IeRB_Identity rb_Identity { get; internal set; }
        public IeRB_MappingInfo_r8 rb_MappingInfo { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // The identity is decoded before the mapping info because the latter begins at the
            // cursor position the identity leaves behind.
            var _rb_Identity = new IeRB_Identity();
            _rb_Identity.Decode(frame, cursor, context);
            rb_Identity = _rb_Identity;
            var _rb_MappingInfo = new IeRB_MappingInfo_r8();
            _rb_MappingInfo.Decode(frame, cursor, context);
            rb_MappingInfo = _rb_MappingInfo;
        }
    }
}
