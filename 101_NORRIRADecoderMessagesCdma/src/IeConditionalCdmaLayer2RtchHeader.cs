using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.IdentityRepository;
#pragma warning disable 0162   // unreachable code
namespace NORRIRA.Decoder.Messages.Cdma
{
[Serializable()]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeConditionalCdmaLayer2RtchHeader
{
    #region Fields
    private NORRIRA.Decoder.Messages.Cdma.IeCdmaLayer2RtchHeader m_optionalheader;
    #endregion
    #region Properties
    public NORRIRA.Decoder.Messages.Cdma.IeCdmaLayer2RtchHeader Optionalheader
    {
        get { return m_optionalheader; }
        internal set { m_optionalheader = value; }
    }
    #endregion
    #region Methods
    public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
    {
        if ( context.GetInformationElementBoolean(NORRIRA.Decoder.Framework.DecoderContextInformationBoolean.CdmaLayer2HeaderIncluded,true))
        {
            NORRIRA.Decoder.Messages.Cdma.IeCdmaLayer2RtchHeader tmpOptionalheader = new NORRIRA.Decoder.Messages.Cdma.IeCdmaLayer2RtchHeader();
            tmpOptionalheader.Decode(frame, cursor, context);
            Optionalheader = tmpOptionalheader;
        }
    }
    #endregion
}
}
#pragma warning restore 0162
