/*
 * Decodes an S3 info IE whose length byte selects between two shapes: a nonzero length decodes a
 * TagDATA body, and zero decodes a dummy IE. After one Decode call on a fresh instance, only one
 * of OptionalDATA and Optionalempty is set and the other stays null, so readers must test which
 * one is present.
 */
namespace NORRIRA.Decoder.Messages.BraneNia
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.SharedUtility;

    [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeTvpS3Info_t
    {
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            // Lengths above 10 are only reported as a range warning over the length byte's 8 bits.
            // Decoding continues, so a length of 11 still decodes TagDATA.
            if (this.length > 10)
            {
                context.AddRangeFaultWarning(NorriraLogResources.IeFieldLengthValue, this.length, NorriraLogResources.FaultyValue, cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            if (this.length != 0)
            {
                TagDATA data = new TagDATA();
                data.Decode(frame, cursor, context);
                this.OptionalDATA = data;
            }
            else
            {
                IeDummyIE ie = new IeDummyIE();
                ie.Decode(frame, cursor, context);
                this.Optionalempty = ie;
            }
        }

        public byte length { get; internal set; }

        public IeDummyIE Optionalempty { get; internal set; }

        public TagDATA OptionalDATA { get; internal set; }

        [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagDATA
        {
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeLocationAreaIdentification identification = new IeLocationAreaIdentification();
                identification.Decode(frame, cursor, context);
                this.Lai = identification;
                IeNasCellIdentity cellIdentity = new IeNasCellIdentity();
                cellIdentity.Decode(frame, cursor, context);
                this.cellIdentity = cellIdentity;
                this.GPRSPresent = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.CellBarred = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.MSCR = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }

            public IeLocationAreaIdentification Lai { get; internal set; }

            public IeNasCellIdentity cellIdentity { get; internal set; }

            public byte GPRSPresent { get; internal set; }

            public byte CellBarred { get; internal set; }

            public byte MSCR { get; internal set; }
        }
    }
}
