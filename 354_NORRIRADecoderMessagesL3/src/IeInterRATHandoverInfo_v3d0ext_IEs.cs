using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

using System.CodeDom.Compiler;
namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeInterRATHandoverInfo_v3d0ext_IEs
    {
        #region properties

        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }    
        public IeUESpecificBehaviourInformation1interRAT OptionaluESpecificBehaviourInformation1interRAT { get; internal set; }    
        #endregion properties

        #region functions
        #region Decode
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap localBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            localBitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = localBitmapOfOptionalFlags;              
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) //optional flag for mandatory element: InterRATHandoverInfo_v3d0ext_IEs.uE_SpecificBehaviourInformation1interRAT  pos: 0
            {
                IeUESpecificBehaviourInformation1interRAT localuESpecificBehaviourInformation1interRAT = new IeUESpecificBehaviourInformation1interRAT();
                localuESpecificBehaviourInformation1interRAT.Decode(frame, cursor, context);
                this.OptionaluESpecificBehaviourInformation1interRAT = localuESpecificBehaviourInformation1interRAT;
            }

        } 
        #endregion Decode
        #endregion functions
    } //InterRATHandoverInfo_v3d0ext_IEs
}
