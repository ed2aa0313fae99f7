/*
 * Builds a HiSilicon request frame whose payload is a one-byte command, a one-byte report type and
 * a two-byte report period, added after the header that the base frame takes. The constructor
 * hands the header values to the base and then calls InternalCreate, which creates the three
 * payload fields with this frame as their owner.
 */
using System;
using System.Runtime.CompilerServices;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Equipment.HiSilicon.Enums;

namespace NORRIRA.Equipment.HiSilicon.Frames
{
    [Serializable]
    public partial class GenericGuMessageRequest : HiSiliconRequestFrame
    {
        public ByteField Command { get; private set; }

        public ByteField ReportType { get; private set; }

        public UShortField ReportPeriod { get; private set; }

        /// <summary>
        /// size, messageId, catType, catMode, catUe and paramSize go unchanged to the base frame;
        /// only the last three arguments become payload fields.
        /// </summary>
        internal GenericGuMessageRequest(int size,
                                                    uint messageId,
                                                        CatType catType,
                                                        byte catMode,
                                                        byte catUe,
                                                        ushort paramSize,
                                                        byte command,
                                                        byte reportType,
                                                        ushort reportPeriod)
            : base(size,
            messageId,
            catType,
            catMode,
            catUe,
            paramSize)
        {
            InternalCreate(command, reportType, reportPeriod);
        }

        private void InternalCreate(byte command, byte reportType, ushort revision)
        {
            Command = new ByteField(this)
            {
                Value = command
            };

            ReportType = new ByteField(this)
            {
                Value = reportType
            };

            ReportPeriod = new UShortField(this)
            {
                Value = revision
            };
        }
    }
}
