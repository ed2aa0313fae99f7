/*
 * Builds the information elements of a UAS message-control request: a set-state element and
 * add-discard elements that tell a probe which messages to drop. Each discard element carries a
 * two-byte probe id, a direction byte, then a mask block and a value block of equal length.
 * Discard elements come either from explicit masks or from a tree of selectable nodes. For the
 * tree, each selected leaf is classified by its parent's text into a probe and direction, and its
 * numeric value is packed into one or two mask/value pairs. All elements are appended to the
 * wrapped common control through AddIE.
 */
namespace NORRIRA.Equipment.MIVOTO.TVP.CommonControl
{
    // The namespace of the same name would hide the CommonControl class here.
    using CommonControl = NORRIRA.Equipment.EMP.TVP.CommonControl.CommonControl;
    using System;
    using System.Collections.Generic;
    using System.Text;
    using System.Diagnostics;
    using System.Collections.ObjectModel;
    using System.Collections;
    
    using NORRIRA.Equipment.MIVOTO.TVP.CommonControl.Enums;
    using NORRIRA.Equipment.MIVOTO.TVP.Enums;
    using NORRIRA.Configuration;

    /// <summary>
    /// TVPCommonControlIE - Common Control Message --> UAS Message Control
    /// <![CDATA[
    /// byte[0] - IE Identifier
    /// byte[1] - IE Length
    /// byte[2] - UAS Message Control State/Mode - TvpCommonControlIEs
    /// bytes[3-end] - Meesage Control Data Field
    /// 
    /// byte[2] - CommonControlIEID.UasMessageControlDiscardState
    ///     bytes[3-n] - Each block in a bit mask, 0 = discard, 1 = transmit
    ///                  The size of the mask is determined by the length, set
    ///                  in byte 1.
    /// ]]>
    /// </summary>
    [Serializable]
    [CLSCompliant(false)]
    public class UasMessageControl : CommonInformationElements
    {
        // Written: a request of this control's function (its callers build it from the operation alone).
        public UasMessageControl(NORRIRA.Equipment.MIVOTO.TVP.Enums.OperationType operationType)
            : this(new NORRIRA.Equipment.MIVOTO.TVP.CommonControl.CommonControl170(operationType, NORRIRA.Equipment.MIVOTO.TVP.Enums.UASFunctionId.MessageControl))
        {
        }

        #region Constructors

        /// <summary>
        /// Wraps an existing common control so that new elements are appended to it through the
        /// base class.
        /// </summary>
        public UasMessageControl(CommonControl cc)
            : base(cc)
        {
        }

       
        #endregion Constructors 

        #region Public Methods
        public void AddSetStateIE(UasMessageControlState state)
        {
            // The set-state element holds exactly one value byte, the state cast to byte.
            AddIE(new CommonControlIE((byte)UasMessageIE.SetState, (byte)state));
        }

        public void AddDiscardIE(TvpProbeId probeId, UasMessageControlDirection direction, byte[] messageBitmask, byte[] messageBitValues)
        {
            // The mask and value arrays are sent at their full length.
            AddIE(GetDiscardIE(probeId, direction, messageBitmask, messageBitValues));
        }

        public void AddDiscardIE(SelectableNode<long> rootNode)
        {
            // A leaf passed as the root is classified by its own text; any deeper node is
            // classified by its direct parent's text.
            string rootText = rootNode.Text;
            // The list may be empty if no leaf is selected, or if no selected leaf sits under a
            // recognised group text.
            IList<CommonControlIE> retVal = GetDiscardIeForNodes(rootNode, rootText);

            foreach (CommonControlIE ie in retVal)
            {
                AddIE(ie);
            }
        }

        #endregion Public Methods

        #region Private Methods

        /// <summary>
        /// Walks the tree depth-first and returns the discard elements in leaf order. Unselected
        /// leaves add nothing. A selected leaf under an unrecognised group also adds nothing,
        /// because its probe stays Unknown and the second switch has no case for that.
        /// </summary>
        private static Collection<CommonControlIE> GetDiscardIeForNodes(SelectableNode<long> rootNode, string probeGroup)
        {
            Collection<CommonControlIE> retVal = new Collection<CommonControlIE>();

            if (!rootNode.IsLeaf)
            {
                foreach (SelectableNode<long> childNode in rootNode.Nodes)
                {
                    // Each child is classified by this node's text, not by the root text passed
                    // in.
                    foreach (CommonControlIE ie in GetDiscardIeForNodes(childNode, rootNode.Text))
                    {
                        retVal.Add(ie);
                    }
                }
            }
            else if (rootNode.Selected)
            {
                // The leaf's value is the number packed into the value bytes; each probe branch
                // keeps only some of its low bits.
                UInt32 val = (UInt32)rootNode.Value;
                // Default seven-byte mask; the probe branches below change some of its bytes
                // before use.
                byte[] bitMask = new byte[] { 0, 0x00, 0x00, 0x00, 0x00, 0x0F, 0xFF };
                byte[] bitValues = new byte[bitMask.Length];
                byte[] packedBitMask = new byte[] { 0, 0x00, 0x00, 0x00, 0x00, 0x7F, 0x80, 0xFF };
                byte[] packedBitValues = new byte[packedBitMask.Length];

                TvpProbeId probeType = TvpProbeId.Unknown;
                UasMessageControlDirection direction = UasMessageControlDirection.Both;
                bool returnDiscardIE = false;
                // Twelve-byte second mask/value pair, used only by the two RRC channel branches.
                byte[] kcBitMask = new byte[12];
                byte[] kcBitValues = new byte[12];
                // The group text must match one of these strings exactly, or no element is
                // produced for the leaf.
                switch (probeGroup)
                {
                case "NAS UL > Signaling":
                case "NAS DL > Signaling":
                case "NAS Common":
                case "NAS Auth/Security":
                    probeType = TvpProbeId.WcdmaNasMessage;
                    bitMask[6] = 0x3F;
                    break;
                // Keeps the default mask, so byte 6 stays 0xFF, unlike the other NAS groups.
                case "NAS CC Setup/Call Rejected":
                    probeType = TvpProbeId.WcdmaNasMessage;
                    break;
                case "NAS MM Content":
                case "NAS CC Content":
                    probeType = TvpProbeId.WcdmaNasMessage;
                    // Only these two groups also add the second, eight-byte element.
                    returnDiscardIE = true;
                    bitMask[6] = 0xBF;
                    break;
                case "RRC Crypto":
                    probeType = TvpProbeId.GsmDcchMessage;
                    break;
                case "GSM DL > Signaling":
                    probeType = TvpProbeId.WcdmaRrcDlUlCcch;
                    direction = UasMessageControlDirection.Uplink;
                    break;
                case "GSM DL > Paging":
                    probeType = TvpProbeId.WcdmaRrcDlUlCcch;
                    direction = UasMessageControlDirection.Downlink;
                    break;
                case "GSM CCCH > Content":
                    probeType = TvpProbeId.WcdmaRrcDlUlDcch;
                    direction = UasMessageControlDirection.Uplink;
                    break;
                case "GSM CCCH > Signaling":
                    probeType = TvpProbeId.WcdmaRrcDlUlDcch;
                    direction = UasMessageControlDirection.Downlink;
                    break;
                }

                switch (probeType)
                {
                case TvpProbeId.WcdmaNasMessage:
                case TvpProbeId.GsmDcchMessage:
                    // The low 12 bits of the value go into bytes 5 and 6. For example, val 0x123
                    // gives byte 6 = 0x23 and byte 5 = 0x01.
                    bitValues[6] = Convert.ToByte(val & 0xFF);
                    bitValues[5] = Convert.ToByte((val >> 8) & 0x0F);
                    retVal.Add(GetDiscardIE(probeType, direction, bitMask, bitValues));
                    if (returnDiscardIE)
                    {
                        // For val 0x123 this gives byte 7 = 0x23, byte 6 = 0x80 and byte 5 = (0x01
                        // + 0x70) & 0x7F = 0x71.
                        packedBitValues[7] = Convert.ToByte(val & 0xFF);
                        packedBitValues[6] = 0x80;
                        packedBitValues[5] = Convert.ToByte(((val >> 8) + 0x70) & 0x7F);
                        retVal.Add(GetDiscardIE(probeType, direction, packedBitMask, packedBitValues));
                    }
                    break;
                case TvpProbeId.WcdmaRrcDlUlDcch:
                    // Byte 3 of both masks holds 2 for downlink and 1 otherwise, in both mask and
                    // value, so it must match exactly.
                    if (direction == UasMessageControlDirection.Downlink)
                    {
                        bitMask[3] = 2;
                        bitValues[3] = 2;
                        kcBitMask[3] = 2;
                        kcBitValues[3] = 2;
                    }
                    else
                    {
                        bitMask[3] = 1;
                        bitValues[3] = 1;
                        kcBitMask[3] = 1;
                        kcBitValues[3] = 1;
                    }

                    bitMask[5] = 0;
                    bitMask[6] = 0x7C;
                    kcBitMask[6] = 128;
                    kcBitValues[6] = 128;
                    kcBitMask[10] = 7;
                    kcBitMask[11] = 192;
                    // Only the low five bits are used. For val 19, byte 6 = (19 << 2) & 0x7C =
                    // 0x4C, kc byte 10 = (19 >> 2) & 7 = 4 and kc byte 11 = 0xC0.
                    val = val & (UInt32)0x1f;
                    bitValues[6] = Convert.ToByte((val << 2) & 0x7c);
                    kcBitValues[10] = Convert.ToByte((val >> 2) & 0x07);
                    kcBitValues[11] = Convert.ToByte((val << 6) & 0xC0);
                    // The twelve-byte element is added before the seven-byte one; the caller
                    // appends them in this order.
                    retVal.Add(GetDiscardIE(probeType, direction, kcBitMask, kcBitValues));
                    retVal.Add(GetDiscardIE(probeType, direction, bitMask, bitValues));
                    break;
                case TvpProbeId.WcdmaRrcDlUlCcch:
                    // Byte 5 of the second pair is set for both directions of this channel.
                    kcBitMask[5] = 128;
                    kcBitValues[5] = 128;

                    if (direction == UasMessageControlDirection.Downlink)
                    {
                        bitMask[3] = 2;
                        bitMask[5] = 0xF0;
                        // Downlink keeps three bits. For val 5, byte 5 = 0x50 and kc byte 9 = 5.
                        val = val & (UInt32)0x07;
                        bitValues[3] = 2;
                        bitValues[5] = Convert.ToByte((val << 4) & 0x70);

                        kcBitMask[3] = 2;
                        kcBitMask[9] = 7;
                        kcBitValues[3] = 2;
                        kcBitValues[9] = Convert.ToByte(val & 0x07);
                        // Only the first ten bytes of the twelve-byte pair are sent.
                        retVal.Add(GetDiscardIE(probeType, direction, kcBitMask, kcBitValues, (byte)10));
                    }
                    else
                    {
                        bitMask[3] = 1;
                        bitMask[5] = 0xE0;
                        bitMask[6] = 0;
                        // Uplink keeps two bits. For val 3, byte 5 = 0x60 and kc byte 9 = 6. Byte
                        // 6 is cleared in mask and value.
                        val = val & (UInt32)0x03;
                        bitValues[3] = 1;
                        bitValues[5] = Convert.ToByte((val << 5) & 0x60);
                        bitValues[6] = 0;

                        kcBitMask[3] = 1;
                        kcBitMask[9] = 6;
                        kcBitValues[3] = 1;
                        kcBitValues[9] = Convert.ToByte((val << 1) & 0x06);
                        // Twelve minus two, so ten bytes are sent here as well.
                        retVal.Add(GetDiscardIE(probeType, direction, kcBitMask, kcBitValues, Convert.ToByte(kcBitMask.Length - 2)));
                    }

                    // Six bytes are sent for both directions, so byte 6 is never transmitted on
                    // this channel.
                    retVal.Add(GetDiscardIE(probeType, direction, bitMask, bitValues, Convert.ToByte(bitMask.Length - 1)));
                    break;
                }
            }

            return retVal;
        }

        private static CommonControlIE GetDiscardIE(TvpProbeId probeId, UasMessageControlDirection direction, byte[] messageBitmask, byte[] messageBitValues)
        {
            // The mask length is passed as the count, so the whole mask and value arrays are
            // copied.
            return GetDiscardIE(probeId, direction, messageBitmask, messageBitValues, Convert.ToByte(messageBitmask.Length));
        }

        /// <summary>
        /// Lays out the value as probe id (two bytes, from BitConverter in the machine's byte
        /// order), direction at index 2, then lengthOfMask mask bytes, then lengthOfMask value
        /// bytes.
        /// </summary>
        private static CommonControlIE GetDiscardIE(TvpProbeId probeId, UasMessageControlDirection direction, byte[] messageBitmask, byte[] messageBitValues, byte lengthOfMask)
        {
            byte[] probeIdBytes = null;

            // If the arrays are null, differ in length, exceed 20 bytes, or are shorter than
            // lengthOfMask, only the three-byte header is sent.
            if (messageBitmask != null && messageBitValues != null && messageBitmask.Length == messageBitValues.Length && messageBitmask.Length <= 20 &&lengthOfMask <= messageBitmask.Length)
            {
                // For a seven-byte mask sent in full this is 3 + 7 + 7 = 17 bytes.
                probeIdBytes = new byte[3 + lengthOfMask + lengthOfMask];
                Array.Copy(messageBitmask, 0, probeIdBytes, 3, lengthOfMask);
                Array.Copy(messageBitValues, 0, probeIdBytes, 3 + lengthOfMask, lengthOfMask);
            }
            else
            {
                probeIdBytes = new byte[3];
            }

            BitConverter.GetBytes((UInt16)probeId).CopyTo(probeIdBytes, 0);
            probeIdBytes[2] = (byte)direction;

            // The element's length byte is the total byte count computed above.
            return new CommonControlIE((byte)UasMessageIE.AddDiscard, probeIdBytes, (byte)probeIdBytes.Length);
        }

        #endregion Private Methods
    }
}
