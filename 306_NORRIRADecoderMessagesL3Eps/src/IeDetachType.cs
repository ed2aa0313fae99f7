using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    //Information Element: Detach type
    public class IeDetachType
    {
        private EpsMmSwitchOff switchOff;
        private EpsMmTypeOfDetachUplink? optionalTypeOfDetachUplink;
        private EpsMmTypeOfDetachDownlink? optionalTypeOfDetachDownlink;

        public EpsMmSwitchOff SwitchOff
        {
            get { return switchOff; }
            internal set { switchOff = value; }
        }

        public EpsMmTypeOfDetachUplink? OptionalTypeOfDetachUplink
        {
            get { return optionalTypeOfDetachUplink; }
            internal set { optionalTypeOfDetachUplink = value; }
        }

        public EpsMmTypeOfDetachDownlink? OptionalTypeOfDetachDownlink
        {
            get { return optionalTypeOfDetachDownlink; }
            internal set { optionalTypeOfDetachDownlink = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            SwitchOff = (EpsMmSwitchOff)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

            if (context.Direction == MessageDirection.Uplink)
            {
                EpsMmTypeOfDetachUplink epsMmTypeOfDetachUplink =
                    (EpsMmTypeOfDetachUplink)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                OptionalTypeOfDetachUplink = epsMmTypeOfDetachUplink;
            }
            else
            {
                EpsMmTypeOfDetachDownlink epsMmTypeOfDetachDownlink =
                    (EpsMmTypeOfDetachDownlink)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                OptionalTypeOfDetachDownlink = epsMmTypeOfDetachDownlink;
            }
        }

    }
}
