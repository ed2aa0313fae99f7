using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;

    [SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeTrafficFlowTemplate
    {
        public byte Length { get; internal set; }
        public byte TftOperationCode { get; internal set; }
        public byte E { get; internal set; }
        public byte NumberOfPacketFilters { get; internal set; }
        /// <remarks>
        /// Array with known length, length is dependent on decoded field(s): NumberOfPacketFilters,TftOperationCode
        /// </remarks>
        public ReadOnlyCollection<byte> OptionalPackFiltIdList { get; internal set; }
        /// <remarks>
        /// Array with known length, length is dependent on decoded field(s): NumberOfPacketFilters,TftOperationCode
        /// </remarks>
        public ReadOnlyCollection<IeTftFilterItem> OptionalPackFiltList { get; internal set; }
        /// <remarks>
        /// Array without known length, not a part of the message specification.
        /// </remarks>
        public ReadOnlyCollection<IeTftParameterItem> OptionalParameters { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            cursor.PushBitLimit(Length * 8);
            try
            {
                TftOperationCode = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                E = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                NumberOfPacketFilters = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);

                if (NumberOfPacketFilters > 8)
                {
                    context.AddRangeFaultWarning("NumberOfPacketFilters", NumberOfPacketFilters, "[0 - 8]", cursor.BitPosition - 4, cursor.BitPosition - 1);
                }
                if (TftOperationCode == 5)
                {
                    List<byte> OptionalPackFiltIdList_list = new List<byte>((NumberOfPacketFilters > 8 ? 8 : NumberOfPacketFilters));

                    for (int index13 = 0; index13 < 8 && index13 < NumberOfPacketFilters; index13++)
                    {
                        // No repeat condition
                        OptionalPackFiltIdList_list.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
                    }
                    OptionalPackFiltIdList = new ReadOnlyCollection<byte>(OptionalPackFiltIdList_list);
                }
                else if (TftOperationCode == 1 || TftOperationCode == 3 || TftOperationCode == 4)
                {
                    List<IeTftFilterItem> OptionalPackFiltList_list = new List<IeTftFilterItem>((NumberOfPacketFilters > 8 ? 8 : NumberOfPacketFilters));

                    for (int index14 = 0; index14 < 8 && index14 < NumberOfPacketFilters; index14++)
                    {
                        IeTftFilterItem OptionalPackFiltList_element = new IeTftFilterItem();
                        // No repeat condition
                        OptionalPackFiltList_element.Decode(frame, cursor, context);
                        OptionalPackFiltList_list.Add(OptionalPackFiltList_element);
                    }
                    OptionalPackFiltList = new ReadOnlyCollection<IeTftFilterItem>(OptionalPackFiltList_list);
                }

                if (E == 1 && cursor.BitsLeft >= 2)
                {
                    List<IeTftParameterItem> OptionalParameters_list = new List<IeTftParameterItem>(20);

                    for (int index15 = 0; index15 < 20 && cursor.BitsLeft >= 2; index15++)
                    {
                        IeTftParameterItem OptionalParameters_element = new IeTftParameterItem();
                        // No repeat condition
                        OptionalParameters_element.Decode(frame, cursor, context);
                        OptionalParameters_list.Add(OptionalParameters_element);
                    }
                    OptionalParameters = new ReadOnlyCollection<IeTftParameterItem>(OptionalParameters_list);
                }
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }
    }
}
