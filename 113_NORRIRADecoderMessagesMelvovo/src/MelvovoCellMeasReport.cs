/*
 * Exposes the cell measurement report carried by a CellMeasReportFrame as a message registered
 * under MelvovoCellMeasReport. CreateMessage converts the incoming frame to that type and passes
 * it to the protected constructor. The getter reads the report back from the stored frame.
 */
namespace NORRIRA.Decoder.Messages.Melvovo
{
    using System;
    using System.ComponentModel;
    using System.Text;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.DataModel;
    using NORRIRA.Equipment.Frames.Melvovo.Notifications;
    using NORRIRA.Equipment.Frames.Melvovo.Items;
    using NORRIRA.IdentityRepository;

    [Serializable()]
    [Message(MessageIdentities.MelvovoCellMeasReport)]
    [ParentMessage(0, typeof(MelvovoBaseMessage))]   
    [DisplayName("Cell Measurement Report") ]
    public class MelvovoCellMeasReport : NORRIRA.Decoder.Messages.Melvovo.MelvovoBaseMessage
    {        
        /// <summary>
        /// Unlike the class, this property has no DisplayName. It throws NullReferenceException if
        /// Frame is not a CellMeasReportFrame.
        /// </summary>
        public CellMeasReport CellMeasReport
        {
            get
            {
                return (this.Frame as CellMeasReportFrame).CellMeasReport;
            }
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new MelvovoCellMeasReport(identity, ObjectFrame.CreateFrame<CellMeasReportFrame>(frame as ObjectFrame));
        }

        protected MelvovoCellMeasReport(MessageIdentity identity, Frame frame)
            : base(identity, frame as ObjectFrame)
        { }
    }
}
