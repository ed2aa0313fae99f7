/*
 * Exposes a GSM color code scan response as a message whose values are read from a
 * ColorCodeResponseFrame. CreateMessage converts the incoming Frame to ObjectFrame with an 'as'
 * cast and passes it through ObjectFrameHelpers.CheckFrame, typed for ColorCodeResponseFrame,
 * before it builds the message. Every getter casts this.Frame back to that frame type each time it
 * is read, so nothing is cached here.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Equipment.Frames.PCTEL.Items;
using NORRIRA.Equipment.Frames.PCTEL.Response;
using IdentityRepository = NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Pctel
{
    [Serializable]
    [MessageAttribute(IdentityRepository.MessageIdentity.ColorCodeScanResponse)]
    [DisplayName("Color Code Scan Response")]
    [MessagePathAttribute("Mode Reports;PCTEL;GSM")]
    [ParentMessage(0, typeof(PctelObjectMessage))]
    public class ColorCodeResponseMessage : PctelObjectResponseMessage
    {
        public ushort NumberOfUniqueChannels
        {
            get
            {
                return ((ColorCodeResponseFrame)this.Frame).NumberOfUniqueChannels;
            }
        }

        /// <summary>
        /// The count comes from the length of DataBlocks rather than from a frame field, and the
        /// int count is narrowed to ushort.
        /// </summary>
        public ushort NumberOfDataBlocks
        {
            get
            {
                return (ushort)this.DataBlocks.Count;
            }
        }

        public ReadOnlyCollection<ColorCodeChannelDataBlock> DataBlocks
        {
            get
            {
                return ((ColorCodeResponseFrame)this.Frame).DataBlocks;
            }
        }

        protected static Message CreateMessage(IdentityRepository.MessageIdentity identity, Frame frame)
        {
            return new ColorCodeResponseMessage(identity, ObjectFrameHelpers.CheckFrame<ColorCodeResponseFrame>(frame as ObjectFrame));
        }

        protected ColorCodeResponseMessage(IdentityRepository.MessageIdentity identity, ObjectFrame frame) 
            : base(identity, frame)
        {
        }
    }
}
