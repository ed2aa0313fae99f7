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
  public class IeURAUpdateConfirm_CCCH_r3_IEs
  {
    #region Public Fields

    public IeU_RNTI u_RNTI { get; internal set; }
    public IeURAUpdateConfirm_r3_IEs uraUpdateConfirm { get; internal set; }

    #endregion

    #region Public Methods

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      var u_RNTIValue = new IeU_RNTI();
      u_RNTIValue.Decode(frame, cursor, context);
      this.u_RNTI = u_RNTIValue;

      var uraUpdateConfirmValue = new IeURAUpdateConfirm_r3_IEs();
      uraUpdateConfirmValue.Decode(frame, cursor, context);
      this.uraUpdateConfirm = uraUpdateConfirmValue;
    }

    #endregion

  }
}
