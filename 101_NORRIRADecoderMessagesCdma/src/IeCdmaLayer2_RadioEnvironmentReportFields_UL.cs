namespace NORRIRA.Decoder.Messages.Cdma
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.SharedUtility;

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeCdmaLayer2_RadioEnvironmentReportFields_UL
    {
        public byte ACTIVE_PILOT_STRENGTH { get; internal set; }

        public byte FIRST_IS_ACTIVE { get; internal set; }

        public byte FIRST_IS_PTA { get; internal set; }

        public byte NUM_ADD_PILOTS { get; internal set; }

        public ReadOnlyCollection<AdditionalPilotsElement> OptionalAdditionalPilots { get; internal set; }

        public TagAUX OptionalAUX { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.ACTIVE_PILOT_STRENGTH = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
            this.FIRST_IS_ACTIVE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.FIRST_IS_PTA = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.NUM_ADD_PILOTS = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            if (this.NUM_ADD_PILOTS > 0)
            {
                List<AdditionalPilotsElement> optionalAdditionalPilots;
                int length;
                if (this.NUM_ADD_PILOTS > 8UL)
                {
                    length = 8;
                }
                else
                {
                    length = ((int)this.NUM_ADD_PILOTS);
                }
                optionalAdditionalPilots = new List<AdditionalPilotsElement>(length);
                for (int index = 0; index < 8; index++)
                {
                    if (index >= this.NUM_ADD_PILOTS) 
                    {
                        break;
                    }
                    AdditionalPilotsElement additionalPilot = new AdditionalPilotsElement();
                    additionalPilot.Decode(frame, cursor, context);
                    optionalAdditionalPilots.Add(additionalPilot);
                }
                this.OptionalAdditionalPilots = new ReadOnlyCollection<AdditionalPilotsElement>(optionalAdditionalPilots);
            }
            int protocolRevision = context.GetHistoricalValueOrDefault(DecoderHistoricalValueType.ProtocolRevisionInUse, 6);
            if (protocolRevision >= 7)
            {
                TagAUX optionalAUX = new TagAUX();
                optionalAUX.Decode(frame, cursor, context);
                this.OptionalAUX = optionalAUX;
            }
        }
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class AdditionalPilotsElement
        {
            public ushort PILOT_PN_PHASE { get; internal set; }

            public byte PILOT_STRENGTH { get; internal set; }

            public byte ACCESS_HO_EN { get; internal set; }

            public byte ACCESS_ATTEMPTED { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.PILOT_PN_PHASE = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 15);
                this.PILOT_STRENGTH = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
                this.ACCESS_HO_EN = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this.ACCESS_ATTEMPTED = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            }
        }
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TagAUX
        {
            public byte NUM_AUX_PILOTS { get; internal set; }

            public ReadOnlyCollection<AuxiliaryPilotsElement> OptionalAuxiliaryPilots { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.NUM_AUX_PILOTS = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                if (this.NUM_AUX_PILOTS > 0)
                {
                    List<AuxiliaryPilotsElement> optionalAuxiliaryPilots;
                    int length;
                    if (this.NUM_AUX_PILOTS > 8UL)
                    {
                        length = 8;
                    }
                    else
                    {
                        length = ((int)this.NUM_AUX_PILOTS);
                    }
                    optionalAuxiliaryPilots = new List<AuxiliaryPilotsElement>(length);
                    for (int index = 0; index < 8; index++)
                    {
                        if (index >= this.NUM_AUX_PILOTS)
                        {
                            break;
                        }
                        AuxiliaryPilotsElement auxiliaryPilot = new AuxiliaryPilotsElement();
                        auxiliaryPilot.Decode(frame, cursor, context);
                        optionalAuxiliaryPilots.Add(auxiliaryPilot);
                    }
                    this.OptionalAuxiliaryPilots = new ReadOnlyCollection<AuxiliaryPilotsElement>(optionalAuxiliaryPilots);
                }
            }

            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class AuxiliaryPilotsElement
            {
                public ushort PILOT_PN_PHASE { get; internal set; }

                public byte PILOT_STRENGTH { get; internal set; }

                public byte PILOT_REC_TYPE { get; internal set; }

                public byte RECORD_LEN { get; internal set; }

                public IeHexString_8bit data { get; internal set; }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    this.PILOT_PN_PHASE = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 15);
                    this.PILOT_STRENGTH = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
                    this.PILOT_REC_TYPE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                    this.RECORD_LEN = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                    IeHexString_8bit local_data = new IeHexString_8bit();
                    local_data.Decode(frame, cursor, context, (int)this.RECORD_LEN);
                    this.data = local_data;
                }
            }
        }
    }
}
