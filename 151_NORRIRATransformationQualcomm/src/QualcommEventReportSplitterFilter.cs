using System.Collections.Generic;
using System.Linq;
using NORRIRA.DataModel;
using NORRIRA.DataReduction.Filter;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain.Decoder;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Transformation.Qualcomm
{
    /// <summary>
    /// Written: the filter the Qualcomm transformation provider adds last; it stood nowhere. From its name and 210's
    /// event report: a report that carries several events (210 identifies it as a QualcommMultipartEvent) is passed on
    /// and split into one report per event (the report's own header, command code and payload length, then that event's
    /// block), which the Qualcomm decoder identifies as the message of that event. An event whose report gives only a
    /// partial timestamp keeps it as it stands.
    /// </summary>
    internal class QualcommEventReportSplitterFilter : TransformationMessageFilter
    {
        public QualcommEventReportSplitterFilter(IMessageIdentificationManager manager)
            : base(manager, ProducerIdentity.Qualcomm)
        {
        }

        protected override void OnTransform(IIdentifiable obj)
        {
            base.OnTransform(obj);
            SendOriginal(obj);
            var report = obj as QualcommMultipartEvent;
            if (report == null || !report.TryDecodeMessage() || report.OptionalEventReportIdentityHeader == null)
            {
                return;
            }

            byte[] data = ((DataFrame)report.Frame).Data.ToArray();
            var starts = new List<int> { report.OptionalEventReportIdentityHeader.EventBlockStart.bitPosition / 8 };
            starts.AddRange(report.AdditionalEvents.Select(e => e.additionalheader.EventBlockStart.bitPosition / 8));
            starts.Add(data.Length);
            for (int i = 0; i + 1 < starts.Count; i++)
            {
                var single = data.Take(starts[0]).Concat(data.Skip(starts[i]).Take(starts[i + 1] - starts[i])).ToArray();
                AddGeneratedData(ProducerIdentity.Qualcomm, GeneratedMessageType.Empty, single);
            }
            SendGeneratedMessagesAndClear();
        }
    }
}
