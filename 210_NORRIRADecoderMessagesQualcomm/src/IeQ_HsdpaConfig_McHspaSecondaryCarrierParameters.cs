using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeQ_HsdpaConfig_McHspaSecondaryCarrierParameters
    {
        private byte multiCarrierHspaState;
        public byte MultiCarrierHspaState
        {
            get { return multiCarrierHspaState; }
            internal set { multiCarrierHspaState = value; }
        }

        private TagEnabled1 optionalEnabled1;
        public TagEnabled1 OptionalEnabled1
        {
            get { return optionalEnabled1; }
            internal set { optionalEnabled1 = value; }
        }

        private TagEnabled2 optionalEnabled2;
        public TagEnabled2 OptionalEnabled2
        {
            get { return optionalEnabled2; }
            internal set { optionalEnabled2 = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte VersionNumber)
        {
            uint fieldValue = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 8);
            byte[] data = new byte[1];
            Cursor raceCursor = new ReverseCursor(8, true);
            data[0] = (byte)(fieldValue & 255);
            MultiCarrierHspaState = (byte)DataBitConverter.ToUInt32BigEndian(data, raceCursor, 1);

            if (MultiCarrierHspaState == 1)
            {
                TagEnabled1 optionalenabled1 = new TagEnabled1();
                optionalenabled1.Decode(new DataFrame(data, data.Length), raceCursor, context);
                OptionalEnabled1 = optionalenabled1;
            }
            else
            {
                raceCursor.Move(7);
            }

            if (MultiCarrierHspaState == 1)
            {
                TagEnabled2 optionalenabled2 = new TagEnabled2();
                optionalenabled2.Decode(frame, cursor, context);
                OptionalEnabled2 = optionalenabled2;
            }
            else
            {
                cursor.Move(56);
            }
        }

        [Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagEnabled1
{
    private byte sttdEnabled;
    public byte SttdEnabled
{
    get { return sttdEnabled; }
    internal set { sttdEnabled = value; }
}

    private byte waitOnSttdOrder;
    public byte WaitOnSttdOrder
{
    get { return waitOnSttdOrder; }
    internal set { waitOnSttdOrder = value; }
}

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
        SttdEnabled = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
        WaitOnSttdOrder = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
        cursor.Move(5);
    }
}


        [Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagEnabled2
{
    private ushort scramblingCode;
    public ushort ScramblingCode
{
    get { return scramblingCode; }
    internal set { scramblingCode = value; }
}

    private ushort frequency;
    public ushort Frequency
{
    get { return frequency; }
    internal set { frequency = value; }
}

    private byte cellDbIndex;
    public byte CellDbIndex
{
    get { return cellDbIndex; }
    internal set { cellDbIndex = value; }
}

    private byte hsInfoTableIndex;
    public byte HsInfoTableIndex
{
    get { return hsInfoTableIndex; }
    internal set { hsInfoTableIndex = value; }
}

    private byte mcHsdpaMeasurementPowerOffset;
    public byte McHsdpaMeasurementPowerOffset
{
    get { return mcHsdpaMeasurementPowerOffset; }
    internal set { mcHsdpaMeasurementPowerOffset = value; }
}

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
        ScramblingCode = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        Frequency = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        CellDbIndex = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        HsInfoTableIndex = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        McHsdpaMeasurementPowerOffset = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
    }
}

    }
}
