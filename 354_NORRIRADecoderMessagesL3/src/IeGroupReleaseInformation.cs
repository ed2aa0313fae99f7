using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable]
    public class IeGroupReleaseInformation
    {
        public IeU_RNTI_Group uRNTI_Group { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var uRNTI_Group = new IeU_RNTI_Group();
            uRNTI_Group.Decode(frame, cursor, context);
            this.uRNTI_Group = uRNTI_Group;

        }

    }
}
