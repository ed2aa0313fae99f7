using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility; 

namespace NORRIRA.Decoder.Messages.Internal
{
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeTvpUnitType
    {
        private IeLength8AsciiString_8bit m_hardware_Id_String;
        private IeLength8AsciiString_8bit m_software_Version_String;
        private IeLength8AsciiString_8bit m_mobile_Hw_Id;
        public IeLength8AsciiString_8bit HardwareIdString
        {
            get
            {
                return this.m_hardware_Id_String;
            }
            internal set
            {
                this.m_hardware_Id_String = value;
            }
        }
        public IeLength8AsciiString_8bit SoftwareVersionString
        {
            get
            {
                return this.m_software_Version_String;
            }
            internal set
            {
                this.m_software_Version_String = value;
            }
        }
        public IeLength8AsciiString_8bit mobileHwId
        {
            get
            {
                return this.m_mobile_Hw_Id;
            }
            internal set
            {
                this.m_mobile_Hw_Id = value;
            }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeLength8AsciiString_8bit local_Hardware_Id_String = new IeLength8AsciiString_8bit();
            local_Hardware_Id_String.Decode(frame, cursor, context);
            this.HardwareIdString = local_Hardware_Id_String;
            IeLength8AsciiString_8bit local_Software_Version_String = new IeLength8AsciiString_8bit();
            local_Software_Version_String.Decode(frame, cursor, context);
            this.SoftwareVersionString = local_Software_Version_String;
            IeLength8AsciiString_8bit local_Mobile_Hw_Id = new IeLength8AsciiString_8bit();
            local_Mobile_Hw_Id.Decode(frame, cursor, context);
            this.mobileHwId = local_Mobile_Hw_Id;
        }
    }
}
