/*
 * Builds a HiSilicon request frame whose payload is a report type and a report period, each a
 * two-byte field, added after the header the base frame takes. The constructor forwards all header
 * values to the base and then calls InternalCreate to create both fields with this frame as their
 * owner.
 */
using System;
using System.Runtime.CompilerServices;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Equipment.HiSilicon.Enums;

namespace NORRIRA.Equipment.HiSilicon.Frames
{
    [Serializable]
    public partial class GuBlerMessageRequest : HiSiliconRequestFrame
    {
        public UShortField ReportType { get; private set; }

        public UShortField ReportPeriod { get; private set; }

        /// <summary>
        /// Only reportType and reportPeriod become payload; every other argument is passed
        /// unchanged to the base frame.
        /// </summary>
        internal GuBlerMessageRequest(int size,
                                                    uint messageId,
                                                        CatType catType,
                                                        byte catMode,
                                                        byte catUe,
                                                        ushort paramSize,
                                                        ushort reportType,
                                                        ushort reportPeriod)
            : base(size,
            messageId,
            catType,
            catMode,
            catUe,
            paramSize)
        {
            InternalCreate(reportType, reportPeriod);
        }

        private void InternalCreate(ushort reportType, ushort revision)
        {
            ReportType = new UShortField(this)
            {
                Value = (byte)reportType
            };

            ReportPeriod = new UShortField(this)
            {
                Value = revision
            };
        }
    }
}
