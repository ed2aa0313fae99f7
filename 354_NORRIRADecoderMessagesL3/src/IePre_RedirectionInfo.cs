using System.Workflow.ComponentModel;
using System;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Core;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    #region Types

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IePre_RedirectionInfo
    {
        public byte supportEUTRA_FDD { get; internal set;}
        public byte supportEUTRA_TDD { get; internal set;}



        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // supportEUTRA_FDD
            supportEUTRA_FDD = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

            // supportEUTRA_TDD
            supportEUTRA_TDD = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

        }
    }

    #endregion
}
