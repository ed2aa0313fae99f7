using System;
using System.CodeDom.Compiler;
using System.Security.Permissions;
using NORRIRA.DataModel;
using System.Text;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Design;
using System.Workflow.ComponentModel.Compiler;
using System.Workflow.ComponentModel.Serialization;
using NORRIRA.Decoder.Framework;
namespace NORRIRA.Decoder.Messages.BraneNia
{
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMsg3Sent
    {
        
        private byte m_length = 0;
        
        private byte m_powerRampStep = 0;
        
        private byte m_contentType = 0;
        
        private ushort m_macCeCRnti = 0;
        
        public byte Length
        {
            get
            {
                return m_length;
            }
            internal set
            {
                m_length = value;
            }
        }
        
        public byte PowerRampStep
        {
            get
            {
                return m_powerRampStep;
            }
            internal set
            {
                m_powerRampStep = value;
            }
        }
        
        public byte ContentType
        {
            get
            {
                return m_contentType;
            }
            internal set
            {
                m_contentType = value;
            }
        }
        
        public ushort MacCeCRnti
        {
            get
            {
                return m_macCeCRnti;
            }
            internal set
            {
                m_macCeCRnti = value;
            }
        }
        
        /// <summary>
        /// Decodes data from a bit array and fills the class attributes with extracted information.
        /// </summary>
        /// <param name="frame">DataFrame. The data</param>
        /// <param name="cursor">Cursor. The cursor to set the initial bit position, and will be set to the last bit position after parsing.</param>
        /// <param name="context">DecoderContext. The decoder context</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Length = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            PowerRampStep = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if ((PowerRampStep > 6))
            {
                context.AddRangeFaultWarning("PowerRampStep", PowerRampStep, "<=", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            ContentType = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            MacCeCRnti = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        }
    }
}
