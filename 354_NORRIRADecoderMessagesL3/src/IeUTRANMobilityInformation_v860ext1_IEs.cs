#region Using Directives

using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;

#endregion

namespace NORRIRA.Decoder.Messages.L3
{
  [Serializable()]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class IeUTRANMobilityInformation_v860ext1_IEs
  {
    #region Public Fields

    public IeUE_ConnTimersAndConstants_v860ext ue_ConnTimersAndConstants { get; internal set; }

    #endregion

    #region Public Methods

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      var ue_ConnTimersAndConstantsValue = new IeUE_ConnTimersAndConstants_v860ext();
      ue_ConnTimersAndConstantsValue.Decode(frame, cursor, context);
      this.ue_ConnTimersAndConstants = ue_ConnTimersAndConstantsValue;
    }

    #endregion

  }
}
