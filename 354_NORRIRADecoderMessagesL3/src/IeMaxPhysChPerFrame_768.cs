using System;
using System.Text;
using System.CodeDom.Compiler;
using System.Workflow.ComponentModel.Serialization;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// This class represents an instance of the information element (IE) 'MaxPhysChPerFrame-768'
    /// </summary>
    [System.Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMaxPhysChPerFrame_768
    {
		/// <summary>
        /// This element/IE is of type  "ushort"
        /// </summary>
        public ushort MaxPhysChPerFrame_768
		{
            get;
            internal set;
		}

        /// <summary>
        /// Decodes bits like this:
        /// <code>
        /// INTEGER (1..768)
        /// </code>
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context){
            this.MaxPhysChPerFrame_768 = (ushort)((ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10) + 1);
        }
    }
}
