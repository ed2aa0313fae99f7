using System;
using System.CodeDom.Compiler;


using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.L3
{
    #region PER Types
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUECapabilityInformation_v680ext_IEs
    {
        public IeUE_RadioAccessCapability_v680ext ue_RadioAccessCapability_v680ext { get; internal set; }

        #region Methods
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var ue_RadioAccessCapability_v680extNewItem = new IeUE_RadioAccessCapability_v680ext();
            ue_RadioAccessCapability_v680extNewItem.Decode(frame, cursor, context);
            ue_RadioAccessCapability_v680ext = ue_RadioAccessCapability_v680extNewItem;
        }
        #endregion


    }
    #endregion
}
