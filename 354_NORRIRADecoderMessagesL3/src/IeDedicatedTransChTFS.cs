using System;
using System.CodeDom.Compiler;
using System.Text;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;


namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public class IeDedicatedTransChTFS
    {
        public byte _choice_2
        {
            get;
            internal set;
        }

        public IeDedicatedDynamicTF_InfoList Optionaltti10
        {
            get;
            internal set;
        }

        public IeDedicatedDynamicTF_InfoList Optionaltti20
        {
            get;
            internal set;
        }

        public IeDedicatedDynamicTF_InfoList Optionaltti40
        {
            get;
            internal set;
        }

        public IeDedicatedDynamicTF_InfoList Optionaltti80
        {
            get;
            internal set;
        }

        public IeDedicatedDynamicTF_InfoList_DynamicTTI Optionaldynamic
        {
            get;
            internal set;
        }

        public IeSemistaticTF_Information semistaticTF_Information
        {
            get;
            internal set;
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _choice_2 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor , 3);
            switch(_choice_2)
            {
                case 0:
                {
                    IeDedicatedDynamicTF_InfoList Optionaltti10Tmp = new IeDedicatedDynamicTF_InfoList();
                    Optionaltti10Tmp.Decode(frame, cursor, context); 
                    Optionaltti10 = Optionaltti10Tmp;
                }
                    break;
                case 1:
                {
                    IeDedicatedDynamicTF_InfoList Optionaltti20Tmp = new IeDedicatedDynamicTF_InfoList();
                    Optionaltti20Tmp.Decode(frame, cursor, context); 
                    Optionaltti20 = Optionaltti20Tmp;
                }
                    break;
                case 2:
                {
                    IeDedicatedDynamicTF_InfoList Optionaltti40Tmp = new IeDedicatedDynamicTF_InfoList();
                    Optionaltti40Tmp.Decode(frame, cursor, context); 
                    Optionaltti40 = Optionaltti40Tmp;
                }
                    break;
                case 3:
                {
                    IeDedicatedDynamicTF_InfoList Optionaltti80Tmp = new IeDedicatedDynamicTF_InfoList();
                    Optionaltti80Tmp.Decode(frame, cursor, context); 
                    Optionaltti80 = Optionaltti80Tmp;
                }
                    break;
                case 4:
                {
                    IeDedicatedDynamicTF_InfoList_DynamicTTI OptionaldynamicTmp = new IeDedicatedDynamicTF_InfoList_DynamicTTI();
                    OptionaldynamicTmp.Decode(frame, cursor, context); 
                    Optionaldynamic = OptionaldynamicTmp;
                }
                    break;
                default:
                    break;
            }
            IeSemistaticTF_Information semistaticTF_InformationTmp = new IeSemistaticTF_Information();
            semistaticTF_InformationTmp.Decode(frame, cursor, context);
            semistaticTF_Information = semistaticTF_InformationTmp;
        }
    }
}
