using System;

using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Norvelio
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeEhichConfigureInfoItem
    {
        public byte MinSlotsEhich
        {
            get
            {
                return this.minSlotsEhich;
            }
            internal set
            {
                this.minSlotsEhich = value;
            }
        }
        public byte EhichIndicator
        {
            get
            {
                return this.ehichIndicator;
            }
            internal set
            {
                this.ehichIndicator = value;
            }
        }
        public byte TimeslotNumber
        {
            get
            {
                return this.timeslotNumber;
            }
            internal set
            {
                this.timeslotNumber = value;
            }
        }
        public byte ChannelisationCode
        {
            get
            {
                return this.channelisationCode;
            }
            internal set
            {
                this.channelisationCode = value;
            }
        }
        public MidambleAllocationMode MidambleAllocationMode
        {
            get
            {
                return this.midambleAllocationMode;
            }
            internal set
            {
                this.midambleAllocationMode = value;
            }
        }
        public byte MidambleConfiguration
        {
            get
            {
                return this.midambleConfiguration;
            }
            internal set
            {
                this.midambleConfiguration = value;
            }
        }
        public byte? OptionalMidambleShift
        {
            get
            {
                return this.optionalMidambleShift;
            }
            internal set
            {
                this.optionalMidambleShift = value;
            }
        }
        public byte Ssgi
        {
            get
            {
                return this.ssGI;
            }
            internal set
            {
                this.ssGI = value;
            }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.MinSlotsEhich = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (this.MinSlotsEhich < 4 || this.MinSlotsEhich > 15)
                context.AddRangeFaultWarning("MinSlotsEhich", this.MinSlotsEhich, "4 - 15", cursor.BitPosition - 8, cursor.BitPosition - 1);
            this.EhichIndicator = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (this.EhichIndicator > 3)
                context.AddRangeFaultWarning("EhichIndicator", this.EhichIndicator, "0 - 3", cursor.BitPosition - 8, cursor.BitPosition - 1);
            this.TimeslotNumber = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if(this.TimeslotNumber > 6)
                context.AddRangeFaultWarning("TimeslotNumber", this.TimeslotNumber, "0 - 6", cursor.BitPosition - 8, cursor.BitPosition - 1);
            this.ChannelisationCode = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if(this.ChannelisationCode > 15)
                context.AddRangeFaultWarning("ChannelisationCode", this.ChannelisationCode, "0 - 15", cursor.BitPosition - 8, cursor.BitPosition - 1);
            this.MidambleAllocationMode = (MidambleAllocationMode)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
            this.MidambleConfiguration = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if(this.MidambleConfiguration < 2 || this.MidambleConfiguration > 16)
                context.AddRangeFaultWarning("MidambleConfiguration", this.MidambleConfiguration, "2 - 16", cursor.BitPosition - 8, cursor.BitPosition - 1);
            if(this.MidambleAllocationMode == MidambleAllocationMode.UeSpecificMidamble)
            {
                this.OptionalMidambleShift = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                if(this.OptionalMidambleShift != null)
                    if(this.OptionalMidambleShift > 15)
                        context.AddRangeFaultWarning("OptionalMidambleShift", this.OptionalMidambleShift, "0 - 15", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            else
                cursor.Move(8);
            this.Ssgi = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (this.Ssgi > 19)
                context.AddRangeFaultWarning("SSGI", this.Ssgi, "0 - 19", cursor.BitPosition - 8, cursor.BitPosition - 1);
        }
        private byte minSlotsEhich;
        private byte ehichIndicator;
        private byte timeslotNumber;
        private byte channelisationCode;
        private MidambleAllocationMode midambleAllocationMode;
        private byte midambleConfiguration;
        private byte? optionalMidambleShift;
        private byte ssGI;
    }
}
