/*
 * Reads and writes the voice codec settings of a CAS control message. GSM codec flags are stored
 * as one byte, and the GSM and UMTS codec lists are stored one byte per codec. Readers fetch an
 * element by its identifier and decode it, returning None or an empty list when it is missing or
 * malformed. The Add methods encode enum values into new elements on the base. UmtsList merges the
 * current and hardware UMTS lists into selectable items for editing, and the AddCurrentUmtsIE
 * overload that takes that collection writes the selected ones back.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using NORRIRA.Equipment.EMP.TVP.CommonControl.Enums;
using NORRIRA.Configuration;

namespace NORRIRA.Equipment.EMP.TVP.CommonControl
{
    [Serializable]
    [CLSCompliant(false)]
    public class CasVoiceCodec : CommonInformationElements
    {
        // Written: the control as read or composed elsewhere.
        public CasVoiceCodec(NORRIRA.Equipment.EMP.TVP.CommonControl.CommonControl cc)
            : base(cc)
        {
        }

        // Written: a request of this control's function (its callers build it from the operation alone).
        public CasVoiceCodec(NORRIRA.Equipment.MIVOTO.TVP.Enums.OperationType operationType)
            : this(new NORRIRA.Equipment.MIVOTO.TVP.CommonControl.CommonControl170(operationType, NORRIRA.Equipment.MIVOTO.TVP.Enums.CASFunctionId.VoiceCodecControl))
        {
        }

        #region Properties

        public GsmVoiceCodecs CurrentGsm
        {
            get
            {
                // Decodes the single flags byte; HardwareGsm uses the same helper with its own
                // identifier.
                return this.GetVoiceCodecs(CasVoiceCodecIEI.CurrentGsmVoiceCodecSupport);
            }
        }

        public GsmVoiceCodecs HardwareGsm
        {
            get
            {
                return this.GetVoiceCodecs(CasVoiceCodecIEI.HardwareGsmVoiceCodecSupport);
            }
        }

        /// <summary>
        /// Reads the same element that AddVoiceCodecListIE writes.
        /// </summary>
        public ReadOnlyCollection<CasVoiceCodecList> CurrentGsmList
        {
            get
            {
                return this.GetList(CasVoiceCodecIEI.CurrentGsmVoiceCodecsList);
            }
        }

        public ReadOnlyCollection<CasVoiceCodecList> CurrentUmtsList
        {
            get
            {
                return this.GetList(CasVoiceCodecIEI.SupportedUmtsVoiceCodecList);
            }
        }

        public ReadOnlyCollection<CasVoiceCodecList> HardwareUmtsList
        {
            get
            {
                return this.GetList(CasVoiceCodecIEI.HardwareUmtsVoiceCodecCapabilityList);
            }
        }

        /// <summary>
        /// Builds a new collection on every get. Current codecs come first and are selected, then
        /// hardware codecs that are not in the current list follow unselected. For example, current
        /// {A} and hardware {A, B} give [A selected, B unselected].
        /// </summary>
        public SelectableItemCollection<EnumItem> UmtsList
        {
            get
            {
                SelectableItemCollection<EnumItem> list = new SelectableItemCollection<EnumItem>();
                EnumDescriptionConverter eConverter = new EnumDescriptionConverter(typeof(CasVoiceCodecList));
                foreach (CasVoiceCodecList item in this.CurrentUmtsList)
                {
                    // The first selected entry for the codec is taken; if it is not an EnumItem,
                    // the codec is left out.
                    EnumItem eItem = EnumConverter.EnumToItems(item, eConverter).SelectedItems.First() as EnumItem;
                    if (eItem != null)
                    {
                        eItem.Selected = true;
                        list.Add(eItem);
                    }
                }
                foreach (CasVoiceCodecList item in this.HardwareUmtsList)
                {
                    if (!this.CurrentUmtsList.Contains(item))
                    {
                        EnumItem eItem = EnumConverter.EnumToItems(item, eConverter).SelectedItems.First() as EnumItem;
                        eItem.Selected = false;
                        list.Add(eItem);
                    }
                }
                return list;
            }
        }

        #endregion

        #region Methods

        public void AddCurrentGsmIE(GsmVoiceCodecs current)
        {
            base.AddIE(new CommonControlIE((byte)CasVoiceCodecIEI.CurrentGsmVoiceCodecSupport, (byte)current));
        }

        public void AddVoiceCodecListIE(Collection<CasVoiceCodecList> currentList)
        {
            List<byte> codecs = new List<byte>();
            foreach (CasVoiceCodecList codec in currentList)
            {
                codecs.Add((byte)codec);
            }
            // Each codec becomes one byte, and the codec count is passed as the element length.
            base.AddIE(new CommonControlIE((byte)CasVoiceCodecIEI.CurrentGsmVoiceCodecsList, codecs.ToArray(), (byte)codecs.Count));
        }

        public void AddCurrentUmtsIE(Collection<CasVoiceCodecList> currentList)
        {
            List<byte> codecs = new List<byte>();
            foreach (CasVoiceCodecList codec in currentList)
            {
                codecs.Add((byte)codec);
            }
            base.AddIE(new CommonControlIE((byte)CasVoiceCodecIEI.SupportedUmtsVoiceCodecList, codecs.ToArray(), (byte)codecs.Count));
        }

        public void AddCurrentUmtsIE(SelectableItemCollection<EnumItem> currentList)
        {
            List<byte> codecs = new List<byte>();
            foreach (EnumItem item in currentList.SelectedItems)
            {
                // Only selected items are stored, so hardware codecs left unselected in UmtsList
                // are dropped.
                codecs.Add((byte)item.Value);
            }
            base.AddIE(new CommonControlIE((byte)CasVoiceCodecIEI.SupportedUmtsVoiceCodecList, codecs.ToArray(), (byte)codecs.Count));
        }

        private GsmVoiceCodecs GetVoiceCodecs(CasVoiceCodecIEI iei)
        {
            GsmVoiceCodecs voiceCodecs = GsmVoiceCodecs.None;
            CommonControlIE ie = base.GetIE((byte)iei);
            // Any value that is not exactly one byte long falls back to None.
            if (ie != null && ie.GetValue().Length == 1)
            {
                voiceCodecs = (GsmVoiceCodecs)ie.GetValue()[0];
            }
            return voiceCodecs;
        }

        private ReadOnlyCollection<CasVoiceCodecList> GetList(CasVoiceCodecIEI iei)
        {
            List<CasVoiceCodecList> list = new List<CasVoiceCodecList>();
            CommonControlIE ie = base.GetIE((byte)iei);
            // Because the loop condition tests ie for null, a missing element returns an empty
            // list.
            for (int i = 0; ie != null && i < ie.GetValue().Length; i++)
            {
                byte codec = ie.GetValue()[i];
                // Bytes outside CasVoiceCodecList are skipped, so the result can be shorter than
                // the element. A value of one known and one unknown byte gives one entry.
                if (!Enum.IsDefined(typeof(CasVoiceCodecList), codec))
                    continue;

                list.Add((CasVoiceCodecList)codec);
            }
            return new ReadOnlyCollection<CasVoiceCodecList>(list);
        }

        #endregion
    }
}
