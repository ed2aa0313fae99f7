/*
 * Decodes two inter-RAT cell lists that have no presence flags. The removed list is always read
 * before the new list from the same cursor, so swapping the two calls would misread both.
 */
using System;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
namespace NORRIRA.Decoder.Messages.L3
{
    [global::System.Serializable]
    [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeInterRATCellInfoList_B 
    {
        public IeRemovedInterRATCellList removedInterRATCellList { get; internal set; }

        public IeNewInterRATCellList_B newInterRATCellList { get; internal set; }

        public void Decode (DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.removedInterRATCellList = new IeRemovedInterRATCellList ();
            this.removedInterRATCellList.Decode (frame, cursor, context);
            this.newInterRATCellList = new IeNewInterRATCellList_B ();
            this.newInterRATCellList.Decode (frame, cursor, context);
        }
    }
}
