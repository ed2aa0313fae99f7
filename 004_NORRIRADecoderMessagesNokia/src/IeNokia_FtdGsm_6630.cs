/*
 * Reads one GSM field-test record out of a DataFrame by repeatedly matching a 16-bit tag at the
 * cursor and handing the data that follows to a small element decoder. Decode runs one loop whose
 * if/else chain tries each optional property that is still null. On a matching tag it creates an
 * IeNokiaFtdString, IeNokiaFtdWord or IeNokiaFtdByte, lets that element decode from the same
 * frame, cursor and context, and stores it. Tag zero instead appends an IeNokiaFtdDataFail to a
 * list that can hold any number of entries. The loop stops at the first tag no branch accepts, so
 * fields may arrive in any order but each property is filled at most once.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.Nokia {
    /// <summary>
    /// Holds one decoded record. Every property starts null, and a null after Decode means its tag
    /// was not met before the loop stopped. The setters are internal, so callers outside the
    /// assembly can only read what Decode stored. Serializable marks the instance fields for
    /// runtime serialization, including the auto-property backing fields and the fail list.
    /// </summary>
    [Serializable, GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeNokia_FtdGsm_6630
    {
        /// <summary>
        /// Filled from the first element tagged 0x3864 and decoded as a string element.
        /// OptionalRegMnc below works the same way with tag 0x3865.
        /// </summary>
        public IeNokiaFtdString OptionalRegGalsaren { get; internal set; }

        public IeNokiaFtdString OptionalRegMnc { get; internal set; }

        /// <summary>
        /// Tag 0x3401, decoded as an IeNokiaFtdWord rather than a string. OptionalCellId below uses
        /// the same type with tag 0x3402, and these two are the only word-typed properties.
        /// </summary>
        public IeNokiaFtdWord OptionalLac { get; internal set; }

        public IeNokiaFtdWord OptionalCellId { get; internal set; }

        /// <summary>
        /// Tag 0x3800. Tag values are not listed in numeric order: OptionalBsic next uses 0x3206.
        /// Because each branch tests for its own exact tag, the order of properties and branches
        /// has no effect on matching.
        /// </summary>
        public IeNokiaFtdString OptionalCarrier { get; internal set; }

        public IeNokiaFtdString OptionalBsic { get; internal set; }

        /// <summary>
        /// Tag 0x3268, decoded as an IeNokiaFtdByte. The byte-typed properties are this one,
        /// OptionalHoppingCh (0x320a), OptionalEGprsSupport (0x324e) and
        /// OptionalEGprsPacketChannelRequest (0x324f). Every other single-element property is a
        /// string element.
        /// </summary>
        public IeNokiaFtdByte OptionalCurrBand { get; internal set; }

        /// <summary>
        /// Tag 0x3804. OptionalTimeslot below uses 0x3201. Both are plain string elements with no
        /// alternative tag.
        /// </summary>
        public IeNokiaFtdString OptionalChanType { get; internal set; }

        public IeNokiaFtdString OptionalTimeslot { get; internal set; }

        public IeNokiaFtdByte OptionalHoppingCh { get; internal set; }

        /// <summary>
        /// OptionalMaio (0x320b) and OptionalHsn (0x320c) sit next to OptionalHoppingCh (0x320a) in
        /// tag value, but each one is matched on its own. Nothing in Decode requires them to appear
        /// together or in that order.
        /// </summary>
        public IeNokiaFtdString OptionalMaio { get; internal set; }

        public IeNokiaFtdString OptionalHsn { get; internal set; }

        /// <summary>
        /// OptionalCellBarInd takes tag 0x3833 and OptionalTxLevel takes 0x3802. Each is a string
        /// element with a single tag.
        /// </summary>
        public IeNokiaFtdString OptionalCellBarInd { get; internal set; }

        public IeNokiaFtdString OptionalTxLevel { get; internal set; }

        /// <summary>
        /// Accepts either of two tags, 0x3322 or 0x326d, and both are stored here. Whichever comes
        /// first wins. After that the property is non-null, so an element with the other tag is
        /// rejected and ends the loop. Example: 0x326d followed by 0x3322 keeps the 0x326d element
        /// and stops at 0x3322.
        /// </summary>
        public IeNokiaFtdString OptionalRxLevelFull { get; internal set; }

        /// <summary>
        /// Same two-tag rule as OptionalRxLevelFull, using 0x3323 or 0x326e.
        /// </summary>
        public IeNokiaFtdString OptionalRxLevelSub { get; internal set; }

        /// <summary>
        /// Same two-tag rule, using 0x3324 or 0x326f.
        /// </summary>
        public IeNokiaFtdString OptionalRxQualFull { get; internal set; }

        /// <summary>
        /// Same two-tag rule, using 0x3325 or 0x3270. These four are the only properties reachable
        /// from more than one tag.
        /// </summary>
        public IeNokiaFtdString OptionalRxQualSub { get; internal set; }

        /// <summary>
        /// OptionalC1 (0x3803) and OptionalC2 (0x3805) are separate from the numbered C1Nk and C2Nk
        /// properties, which use the 0x3808 to 0x3817 range.
        /// </summary>
        public IeNokiaFtdString OptionalC1 { get; internal set; }

        public IeNokiaFtdString OptionalC2 { get; internal set; }

        /// <summary>
        /// OptionalRlt uses 0x3204, OptionalTa 0x3202, OptionalDtx 0x381b and OptionalBcch 0x3859.
        /// All are decoded as strings.
        /// </summary>
        public IeNokiaFtdString OptionalRlt { get; internal set; }

        public IeNokiaFtdString OptionalTa { get; internal set; }

        public IeNokiaFtdString OptionalDtx { get; internal set; }

        public IeNokiaFtdString OptionalBcch { get; internal set; }

        /// <summary>
        /// The eight numbered groups follow fixed tag steps for k from 1 to 8: BcchNk is 0x3850+k,
        /// RxLevel_Nk is 0x320c+k, C1Nk is 0x3807+k and C2Nk is 0x380f+k. Example for k=5: 0x3855,
        /// 0x3211, 0x380c and 0x3814. To add a slot, these sequences and the matching Decode
        /// branches must stay in step.
        /// </summary>
        public IeNokiaFtdString OptionalBcchN1 { get; internal set; }

        public IeNokiaFtdString OptionalRxLevel_N1 { get; internal set; }

        public IeNokiaFtdString OptionalC1N1 { get; internal set; }

        public IeNokiaFtdString OptionalC2N1 { get; internal set; }

        public IeNokiaFtdString OptionalBcchN2 { get; internal set; }

        public IeNokiaFtdString OptionalRxLevel_N2 { get; internal set; }

        public IeNokiaFtdString OptionalC1N2 { get; internal set; }

        public IeNokiaFtdString OptionalC2N2 { get; internal set; }

        public IeNokiaFtdString OptionalBcchN3 { get; internal set; }

        public IeNokiaFtdString OptionalRxLevel_N3 { get; internal set; }

        public IeNokiaFtdString OptionalC1N3 { get; internal set; }

        public IeNokiaFtdString OptionalC2N3 { get; internal set; }

        public IeNokiaFtdString OptionalBcchN4 { get; internal set; }

        public IeNokiaFtdString OptionalRxLevel_N4 { get; internal set; }

        public IeNokiaFtdString OptionalC1N4 { get; internal set; }

        public IeNokiaFtdString OptionalC2N4 { get; internal set; }

        public IeNokiaFtdString OptionalBcchN5 { get; internal set; }

        public IeNokiaFtdString OptionalRxLevel_N5 { get; internal set; }

        public IeNokiaFtdString OptionalC1N5 { get; internal set; }

        public IeNokiaFtdString OptionalC2N5 { get; internal set; }

        public IeNokiaFtdString OptionalBcchN6 { get; internal set; }

        public IeNokiaFtdString OptionalRxLevel_N6 { get; internal set; }

        public IeNokiaFtdString OptionalC1N6 { get; internal set; }

        public IeNokiaFtdString OptionalC2N6 { get; internal set; }

        public IeNokiaFtdString OptionalBcchN7 { get; internal set; }

        public IeNokiaFtdString OptionalRxLevel_N7 { get; internal set; }

        public IeNokiaFtdString OptionalC1N7 { get; internal set; }

        public IeNokiaFtdString OptionalC2N7 { get; internal set; }

        public IeNokiaFtdString OptionalBcchN8 { get; internal set; }

        public IeNokiaFtdString OptionalRxLevel_N8 { get; internal set; }

        public IeNokiaFtdString OptionalC1N8 { get; internal set; }

        public IeNokiaFtdString OptionalC2N8 { get; internal set; }

        /// <summary>
        /// The five properties from here to OptionalPenaltyTime use tags 0x3244, 0x3245, 0x3208,
        /// 0x3209 and 0x3400 in that order, all decoded as strings.
        /// </summary>
        public IeNokiaFtdString OptionalC31Hyst { get; internal set; }

        public IeNokiaFtdString OptionalC32Qual { get; internal set; }

        public IeNokiaFtdString OptionalCellReselOffset { get; internal set; }

        public IeNokiaFtdString OptionalTempOffset { get; internal set; }

        public IeNokiaFtdString OptionalPenaltyTime { get; internal set; }

        /// <summary>
        /// Byte element for tag 0x324e. OptionalEGprsPacketChannelRequest below is a byte element
        /// for 0x324f.
        /// </summary>
        public IeNokiaFtdByte OptionalEGprsSupport { get; internal set; }

        public IeNokiaFtdByte OptionalEGprsPacketChannelRequest { get; internal set; }

        /// <summary>
        /// OptionalGprsRxlevAccMin, OptionalGprsCellReselHyst, OptionalRaReselHyst and
        /// OptionalRandAccRestry take tags 0x3241, 0x3242, 0x3243 and 0x3246 respectively.
        /// </summary>
        public IeNokiaFtdString OptionalGprsRxlevAccMin { get; internal set; }

        public IeNokiaFtdString OptionalGprsCellReselHyst { get; internal set; }

        public IeNokiaFtdString OptionalRaReselHyst { get; internal set; }

        public IeNokiaFtdString OptionalRandAccRestry { get; internal set; }

        /// <summary>
        /// Tag 0x343a, a string element.
        /// </summary>
        public IeNokiaFtdString OptionalTResel { get; internal set; }

        /// <summary>
        /// The unnumbered GPRS group uses 0x385b here, then 0x326b for OptionalGprsRxLevel, 0x3840
        /// for OptionalPriorClassServ and 0x3841 for OptionalC32Serv.
        /// </summary>
        public IeNokiaFtdString OptionalGprsCarrier { get; internal set; }

        public IeNokiaFtdString OptionalGprsRxLevel { get; internal set; }

        public IeNokiaFtdString OptionalPriorClassServ { get; internal set; }

        public IeNokiaFtdString OptionalC32Serv { get; internal set; }

        /// <summary>
        /// The six numbered GPRS groups follow fixed steps for k from 1 to 6: GprsCarrierkNeigh is
        /// 0x385b+k, GprsRxlevelkNeigh is 0x3247+k, PriorClasskNeigh is 0x3841+k and C32_k_Neigh is
        /// 0x3847+k. Example for k=3: 0x385e, 0x324a, 0x3844 and 0x384a.
        /// </summary>
        public IeNokiaFtdString OptionalGprsCarrier1Neigh { get; internal set; }

        public IeNokiaFtdString OptionalGprsRxlevel1Neigh { get; internal set; }

        public IeNokiaFtdString OptionalPriorClass1Neigh { get; internal set; }

        public IeNokiaFtdString OptionalC32_1_Neigh { get; internal set; }

        public IeNokiaFtdString OptionalGprsCarrier2Neigh { get; internal set; }

        public IeNokiaFtdString OptionalGprsRxlevel2Neigh { get; internal set; }

        public IeNokiaFtdString OptionalPriorClass2Neigh { get; internal set; }

        public IeNokiaFtdString OptionalC32_2_Neigh { get; internal set; }

        public IeNokiaFtdString OptionalGprsCarrier3Neigh { get; internal set; }

        public IeNokiaFtdString OptionalGprsRxlevel3Neigh { get; internal set; }

        public IeNokiaFtdString OptionalPriorClass3Neigh { get; internal set; }

        public IeNokiaFtdString OptionalC32_3_Neigh { get; internal set; }

        public IeNokiaFtdString OptionalGprsCarrier4Neigh { get; internal set; }

        public IeNokiaFtdString OptionalGprsRxlevel4Neigh { get; internal set; }

        public IeNokiaFtdString OptionalPriorClass4Neigh { get; internal set; }

        public IeNokiaFtdString OptionalC32_4_Neigh { get; internal set; }

        public IeNokiaFtdString OptionalGprsCarrier5Neigh { get; internal set; }

        public IeNokiaFtdString OptionalGprsRxlevel5Neigh { get; internal set; }

        public IeNokiaFtdString OptionalPriorClass5Neigh { get; internal set; }

        public IeNokiaFtdString OptionalC32_5_Neigh { get; internal set; }

        public IeNokiaFtdString OptionalGprsCarrier6Neigh { get; internal set; }

        public IeNokiaFtdString OptionalGprsRxlevel6Neigh { get; internal set; }

        public IeNokiaFtdString OptionalPriorClass6Neigh { get; internal set; }

        /// <summary>
        /// Last single-element property, tag 0x384d. The member after it collects elements that may
        /// repeat.
        /// </summary>
        public IeNokiaFtdString OptionalC32_6_Neigh { get; internal set; }
        /// <summary>
        /// Null until the first zero-tagged element is decoded. After that it holds every such
        /// element in the order Decode met them. It is internal, so code in the same assembly can
        /// reach the list directly, while other callers get only the read-only view below.
        /// </summary>
        internal List<IeNokiaFtdDataFail> m_optionalNokiaFtdDataFailList;
        /// <summary>
        /// Returns null rather than an empty collection when no zero-tagged element has been seen,
        /// so callers must check for null before iterating.
        /// </summary>
        public ReadOnlyCollection<IeNokiaFtdDataFail> OptionalNokiaFtdDataFailList {
            get {
                if (m_optionalNokiaFtdDataFailList != null) {
                    // Each call builds a new ReadOnlyCollection that wraps the same list. A view
                    // taken before a later Decode on this instance therefore also shows the
                    // elements added afterwards.
                    return new ReadOnlyCollection<IeNokiaFtdDataFail>(m_optionalNokiaFtdDataFailList);
                }
                else {
                    return null;
                }
            }
        }
        /// <summary>
        /// Consumes elements from the frame at the cursor until it meets a tag it will not accept.
        /// It builds on the instance's current state: a property already set, in this call or an
        /// earlier one, makes its tag unacceptable, and the fail list keeps growing across calls.
        /// The tag that stopped the loop is not reported. The caller learns the result only from
        /// which properties are non-null. Where each element leaves the cursor decides where the
        /// next tag is read.
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Set to true only in the final else branch, which is the loop's only exit. No branch
            // sets it back to false.
            Boolean error = false;
            // Each pass handles at most one element, because only one branch of the chain runs.
            // The loop then starts again from the top, testing at the cursor where that element's
            // Decode left it.
            while (!error) {
                // Each condition checks the property for null before calling TryBitsBigEndian, so
                // a filled property is skipped without testing its tag. Every call passes a width
                // of 16 and a constant. No constant appears in two branches, so the chain order
                // does not change which branch matches.
                if ((OptionalRegGalsaren == null) && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x3864)) {
                    // A new element is created for each match and stored only after its own Decode
                    // returns. If that Decode throws, the property stays null.
                    IeNokiaFtdString optionalRegGalsaren = new IeNokiaFtdString();
                    // The element reads from the same frame, cursor and context as this method.
                    // The cursor is shared state, so the position it leaves is what the next pass
                    // tests.
                    optionalRegGalsaren.Decode(frame, cursor, context);
                    // Once this is set, its null check fails on every later pass. A second 0x3864
                    // then matches no branch and ends the loop, and the first value is kept.
                    OptionalRegGalsaren = optionalRegGalsaren;
                }
                else if ((OptionalRegMnc == null) && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x3865)) {
                    IeNokiaFtdString optionalRegMnc_2 = new IeNokiaFtdString();
                    optionalRegMnc_2.Decode(frame, cursor, context);
                    // The local name carries a _2 suffix, and _3 on the second branch of a two-tag
                    // pair. The suffixes only keep the locals distinct and have no effect on
                    // decoding.
                    OptionalRegMnc = optionalRegMnc_2;
                }
                else if ((OptionalLac == null) && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x3401)) {
                    IeNokiaFtdWord optionalLac_2 = new IeNokiaFtdWord();
                    optionalLac_2.Decode(frame, cursor, context);
                    // Word-typed branch. It follows the string branches exactly, and only the
                    // element type differs.
                    OptionalLac = optionalLac_2;
                }
                else if ((OptionalCellId == null) && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x3402)) {
                    IeNokiaFtdWord optionalCellId_2 = new IeNokiaFtdWord();
                    optionalCellId_2.Decode(frame, cursor, context);
                    OptionalCellId = optionalCellId_2;
                }
                else if ((OptionalCarrier == null) && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x3800)) {
                    IeNokiaFtdString optionalCarrier_2 = new IeNokiaFtdString();
                    optionalCarrier_2.Decode(frame, cursor, context);
                    OptionalCarrier = optionalCarrier_2;
                }
                else if ((OptionalBsic == null) && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x3206)) {
                    IeNokiaFtdString optionalBsic_2 = new IeNokiaFtdString();
                    optionalBsic_2.Decode(frame, cursor, context);
                    OptionalBsic = optionalBsic_2;
                }
                else if ((OptionalCurrBand == null) && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x3268)) {
                    IeNokiaFtdByte optionalCurrBand_2 = new IeNokiaFtdByte();
                    optionalCurrBand_2.Decode(frame, cursor, context);
                    // Byte-typed branch. The branches for OptionalHoppingCh, OptionalEGprsSupport
                    // and OptionalEGprsPacketChannelRequest follow the same pattern.
                    OptionalCurrBand = optionalCurrBand_2;
                }
                else if ((OptionalChanType == null) && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x3804)) {
                    IeNokiaFtdString optionalChanType_2 = new IeNokiaFtdString();
                    optionalChanType_2.Decode(frame, cursor, context);
                    OptionalChanType = optionalChanType_2;
                }
                else if ((OptionalTimeslot == null) && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x3201)) {
                    IeNokiaFtdString optionalTimeslot_2 = new IeNokiaFtdString();
                    optionalTimeslot_2.Decode(frame, cursor, context);
                    OptionalTimeslot = optionalTimeslot_2;
                }
                else if ((OptionalHoppingCh == null) && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x320a)) {
                    IeNokiaFtdByte optionalHoppingCh_2 = new IeNokiaFtdByte();
                    optionalHoppingCh_2.Decode(frame, cursor, context);
                    OptionalHoppingCh = optionalHoppingCh_2;
                }
                else if ((OptionalMaio == null) && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x320b)) {
                    IeNokiaFtdString optionalMaio_2 = new IeNokiaFtdString();
                    optionalMaio_2.Decode(frame, cursor, context);
                    OptionalMaio = optionalMaio_2;
                }
                else if ((OptionalHsn == null) && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x320c)) {
                    IeNokiaFtdString optionalHsn_2 = new IeNokiaFtdString();
                    optionalHsn_2.Decode(frame, cursor, context);
                    OptionalHsn = optionalHsn_2;
                }
                else if ((OptionalCellBarInd == null) && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x3833)) {
                    IeNokiaFtdString optionalCellBarInd_2 = new IeNokiaFtdString();
                    optionalCellBarInd_2.Decode(frame, cursor, context);
                    OptionalCellBarInd = optionalCellBarInd_2;
                }
                else if ((OptionalTxLevel == null) && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x3802)) {
                    IeNokiaFtdString optionalTxLevel_2 = new IeNokiaFtdString();
                    optionalTxLevel_2.Decode(frame, cursor, context);
                    OptionalTxLevel = optionalTxLevel_2;
                }
                else if ((OptionalRxLevelFull == null) && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x3322)) {
                    IeNokiaFtdString optionalRxLevelFull_2 = new IeNokiaFtdString();
                    optionalRxLevelFull_2.Decode(frame, cursor, context);
                    // First of the two branches that fill OptionalRxLevelFull. The 0x326d branch
                    // below checks the same property, so only one of the two tags is ever stored
                    // on an instance.
                    OptionalRxLevelFull = optionalRxLevelFull_2;
                }
                else if ((OptionalRxLevelFull == null) && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x326d)) {
                    IeNokiaFtdString optionalRxLevelFull_3 = new IeNokiaFtdString();
                    optionalRxLevelFull_3.Decode(frame, cursor, context);
                    // Runs only when OptionalRxLevelFull is still null. If the 0x3322 branch ran
                    // earlier, a 0x326d tag finds no branch and stops the loop.
                    OptionalRxLevelFull = optionalRxLevelFull_3;
                }
                else if ((OptionalRxLevelSub == null) && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x3323)) {
                    IeNokiaFtdString optionalRxLevelSub_2 = new IeNokiaFtdString();
                    optionalRxLevelSub_2.Decode(frame, cursor, context);
                    OptionalRxLevelSub = optionalRxLevelSub_2;
                }
                else if ((OptionalRxLevelSub == null) && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x326e)) {
                    IeNokiaFtdString optionalRxLevelSub_3 = new IeNokiaFtdString();
                    optionalRxLevelSub_3.Decode(frame, cursor, context);
                    // Second tag for OptionalRxLevelSub. The same first-wins rule applies.
                    OptionalRxLevelSub = optionalRxLevelSub_3;
                }
                else if ((OptionalRxQualFull == null) && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x3324)) {
                    IeNokiaFtdString optionalRxQualFull_2 = new IeNokiaFtdString();
                    optionalRxQualFull_2.Decode(frame, cursor, context);
                    OptionalRxQualFull = optionalRxQualFull_2;
                }
                else if ((OptionalRxQualFull == null) && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x326f)) {
                    IeNokiaFtdString optionalRxQualFull_3 = new IeNokiaFtdString();
                    optionalRxQualFull_3.Decode(frame, cursor, context);
                    // Second tag for OptionalRxQualFull. The same first-wins rule applies.
                    OptionalRxQualFull = optionalRxQualFull_3;
                }
                else if ((OptionalRxQualSub == null) && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x3325)) {
                    IeNokiaFtdString optionalRxQualSub_2 = new IeNokiaFtdString();
                    optionalRxQualSub_2.Decode(frame, cursor, context);
                    OptionalRxQualSub = optionalRxQualSub_2;
                }
                else if ((OptionalRxQualSub == null) && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x3270)) {
                    IeNokiaFtdString optionalRxQualSub_3 = new IeNokiaFtdString();
                    optionalRxQualSub_3.Decode(frame, cursor, context);
                    // Second tag for OptionalRxQualSub, the last of the four two-tag pairs.
                    OptionalRxQualSub = optionalRxQualSub_3;
                }
                else if ((OptionalC1 == null) && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x3803)) {
                    IeNokiaFtdString optionalC1_2 = new IeNokiaFtdString();
                    optionalC1_2.Decode(frame, cursor, context);
                    OptionalC1 = optionalC1_2;
                }
                else if ((OptionalC2 == null) && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x3805)) {
                    IeNokiaFtdString optionalC2_2 = new IeNokiaFtdString();
                    optionalC2_2.Decode(frame, cursor, context);
                    OptionalC2 = optionalC2_2;
                }
                else if ((OptionalRlt == null) && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x3204)) {
                    IeNokiaFtdString optionalRlt_2 = new IeNokiaFtdString();
                    optionalRlt_2.Decode(frame, cursor, context);
                    OptionalRlt = optionalRlt_2;
                }
                else if ((OptionalTa == null) && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x3202)) {
                    IeNokiaFtdString optionalTa_2 = new IeNokiaFtdString();
                    optionalTa_2.Decode(frame, cursor, context);
                    OptionalTa = optionalTa_2;
                }
                else if ((OptionalDtx == null) && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x381b)) {
                    IeNokiaFtdString optionalDtx_2 = new IeNokiaFtdString();
                    optionalDtx_2.Decode(frame, cursor, context);
                    OptionalDtx = optionalDtx_2;
                }
                else if ((OptionalBcch == null) && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x3859)) {
                    IeNokiaFtdString optionalBcch_2 = new IeNokiaFtdString();
                    optionalBcch_2.Decode(frame, cursor, context);
                    // OptionalBcch (0x3859) is separate from the eight numbered BcchNk properties,
                    // whose tags run from 0x3851 to 0x3858 just below it.
                    OptionalBcch = optionalBcch_2;
                }
                else if ((OptionalBcchN1 == null) && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x3851)) {
                    IeNokiaFtdString optionalBcchN1_2 = new IeNokiaFtdString();
                    optionalBcchN1_2.Decode(frame, cursor, context);
                    // Numbered neighbour properties are independent of each other. A stream may
                    // carry OptionalBcchN3 without N1 or N2, and nothing here checks that a group
                    // is complete or that the groups are contiguous.
                    OptionalBcchN1 = optionalBcchN1_2;
                }
                else if ((OptionalRxLevel_N1 == null) && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x320d)) {
                    IeNokiaFtdString optionalRxLevel_N1_2 = new IeNokiaFtdString();
                    optionalRxLevel_N1_2.Decode(frame, cursor, context);
                    OptionalRxLevel_N1 = optionalRxLevel_N1_2;
                }
                else if ((OptionalC1N1 == null) && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x3808)) {
                    IeNokiaFtdString optionalC1N1_2 = new IeNokiaFtdString();
                    optionalC1N1_2.Decode(frame, cursor, context);
                    OptionalC1N1 = optionalC1N1_2;
                }
                else if ((OptionalC2N1 == null) && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x3810)) {
                    IeNokiaFtdString optionalC2N1_2 = new IeNokiaFtdString();
                    optionalC2N1_2.Decode(frame, cursor, context);
                    OptionalC2N1 = optionalC2N1_2;
                }
                else if ((OptionalBcchN2 == null) && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x3852)) {
                    IeNokiaFtdString optionalBcchN2_2 = new IeNokiaFtdString();
                    optionalBcchN2_2.Decode(frame, cursor, context);
                    OptionalBcchN2 = optionalBcchN2_2;
                }
                else if ((OptionalRxLevel_N2 == null) && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x320e)) {
                    IeNokiaFtdString optionalRxLevel_N2_2 = new IeNokiaFtdString();
                    optionalRxLevel_N2_2.Decode(frame, cursor, context);
                    OptionalRxLevel_N2 = optionalRxLevel_N2_2;
                }
                else if ((OptionalC1N2 == null) && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x3809)) {
                    IeNokiaFtdString optionalC1N2_2 = new IeNokiaFtdString();
                    optionalC1N2_2.Decode(frame, cursor, context);
                    OptionalC1N2 = optionalC1N2_2;
                }
                else if ((OptionalC2N2 == null) && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x3811)) {
                    IeNokiaFtdString optionalC2N2_2 = new IeNokiaFtdString();
                    optionalC2N2_2.Decode(frame, cursor, context);
                    OptionalC2N2 = optionalC2N2_2;
                }
                else if ((OptionalBcchN3 == null) && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x3853)) {
                    IeNokiaFtdString optionalBcchN3_2 = new IeNokiaFtdString();
                    optionalBcchN3_2.Decode(frame, cursor, context);
                    OptionalBcchN3 = optionalBcchN3_2;
                }
                else if ((OptionalRxLevel_N3 == null) && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x320f)) {
                    IeNokiaFtdString optionalRxLevel_N3_2 = new IeNokiaFtdString();
                    optionalRxLevel_N3_2.Decode(frame, cursor, context);
                    OptionalRxLevel_N3 = optionalRxLevel_N3_2;
                }
                else if ((OptionalC1N3 == null) && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x380a)) {
                    IeNokiaFtdString optionalC1N3_2 = new IeNokiaFtdString();
                    optionalC1N3_2.Decode(frame, cursor, context);
                    OptionalC1N3 = optionalC1N3_2;
                }
                else if ((OptionalC2N3 == null) && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x3812)) {
                    IeNokiaFtdString optionalC2N3_2 = new IeNokiaFtdString();
                    optionalC2N3_2.Decode(frame, cursor, context);
                    OptionalC2N3 = optionalC2N3_2;
                }
                else if ((OptionalBcchN4 == null) && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x3854)) {
                    IeNokiaFtdString optionalBcchN4_2 = new IeNokiaFtdString();
                    optionalBcchN4_2.Decode(frame, cursor, context);
                    OptionalBcchN4 = optionalBcchN4_2;
                }
                else if ((OptionalRxLevel_N4 == null) && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x3210)) {
                    IeNokiaFtdString optionalRxLevel_N4_2 = new IeNokiaFtdString();
                    optionalRxLevel_N4_2.Decode(frame, cursor, context);
                    OptionalRxLevel_N4 = optionalRxLevel_N4_2;
                }
                else if ((OptionalC1N4 == null) && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x380b)) {
                    IeNokiaFtdString optionalC1N4_2 = new IeNokiaFtdString();
                    optionalC1N4_2.Decode(frame, cursor, context);
                    OptionalC1N4 = optionalC1N4_2;
                }
                else if ((OptionalC2N4 == null) && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x3813)) {
                    IeNokiaFtdString optionalC2N4_2 = new IeNokiaFtdString();
                    optionalC2N4_2.Decode(frame, cursor, context);
                    OptionalC2N4 = optionalC2N4_2;
                }
                else if ((OptionalBcchN5 == null) && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x3855)) {
                    IeNokiaFtdString optionalBcchN5_2 = new IeNokiaFtdString();
                    optionalBcchN5_2.Decode(frame, cursor, context);
                    OptionalBcchN5 = optionalBcchN5_2;
                }
                else if ((OptionalRxLevel_N5 == null) && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x3211)) {
                    IeNokiaFtdString optionalRxLevel_N5_2 = new IeNokiaFtdString();
                    optionalRxLevel_N5_2.Decode(frame, cursor, context);
                    OptionalRxLevel_N5 = optionalRxLevel_N5_2;
                }
                else if ((OptionalC1N5 == null) && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x380c)) {
                    IeNokiaFtdString optionalC1N5_2 = new IeNokiaFtdString();
                    optionalC1N5_2.Decode(frame, cursor, context);
                    OptionalC1N5 = optionalC1N5_2;
                }
                else if ((OptionalC2N5 == null) && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x3814)) {
                    IeNokiaFtdString optionalC2N5_2 = new IeNokiaFtdString();
                    optionalC2N5_2.Decode(frame, cursor, context);
                    OptionalC2N5 = optionalC2N5_2;
                }
                else if ((OptionalBcchN6 == null) && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x3856)) {
                    IeNokiaFtdString optionalBcchN6_2 = new IeNokiaFtdString();
                    optionalBcchN6_2.Decode(frame, cursor, context);
                    OptionalBcchN6 = optionalBcchN6_2;
                }
                else if ((OptionalRxLevel_N6 == null) && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x3212)) {
                    IeNokiaFtdString optionalRxLevel_N6_2 = new IeNokiaFtdString();
                    optionalRxLevel_N6_2.Decode(frame, cursor, context);
                    OptionalRxLevel_N6 = optionalRxLevel_N6_2;
                }
                else if ((OptionalC1N6 == null) && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x380d)) {
                    IeNokiaFtdString optionalC1N6_2 = new IeNokiaFtdString();
                    optionalC1N6_2.Decode(frame, cursor, context);
                    OptionalC1N6 = optionalC1N6_2;
                }
                else if ((OptionalC2N6 == null) && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x3815)) {
                    IeNokiaFtdString optionalC2N6_2 = new IeNokiaFtdString();
                    optionalC2N6_2.Decode(frame, cursor, context);
                    OptionalC2N6 = optionalC2N6_2;
                }
                else if ((OptionalBcchN7 == null) && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x3857)) {
                    IeNokiaFtdString optionalBcchN7_2 = new IeNokiaFtdString();
                    optionalBcchN7_2.Decode(frame, cursor, context);
                    OptionalBcchN7 = optionalBcchN7_2;
                }
                else if ((OptionalRxLevel_N7 == null) && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x3213)) {
                    IeNokiaFtdString optionalRxLevel_N7_2 = new IeNokiaFtdString();
                    optionalRxLevel_N7_2.Decode(frame, cursor, context);
                    OptionalRxLevel_N7 = optionalRxLevel_N7_2;
                }
                else if ((OptionalC1N7 == null) && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x380e)) {
                    IeNokiaFtdString optionalC1N7_2 = new IeNokiaFtdString();
                    optionalC1N7_2.Decode(frame, cursor, context);
                    OptionalC1N7 = optionalC1N7_2;
                }
                else if ((OptionalC2N7 == null) && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x3816)) {
                    IeNokiaFtdString optionalC2N7_2 = new IeNokiaFtdString();
                    optionalC2N7_2.Decode(frame, cursor, context);
                    OptionalC2N7 = optionalC2N7_2;
                }
                else if ((OptionalBcchN8 == null) && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x3858)) {
                    IeNokiaFtdString optionalBcchN8_2 = new IeNokiaFtdString();
                    optionalBcchN8_2.Decode(frame, cursor, context);
                    OptionalBcchN8 = optionalBcchN8_2;
                }
                else if ((OptionalRxLevel_N8 == null) && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x3214)) {
                    IeNokiaFtdString optionalRxLevel_N8_2 = new IeNokiaFtdString();
                    optionalRxLevel_N8_2.Decode(frame, cursor, context);
                    OptionalRxLevel_N8 = optionalRxLevel_N8_2;
                }
                else if ((OptionalC1N8 == null) && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x380f)) {
                    IeNokiaFtdString optionalC1N8_2 = new IeNokiaFtdString();
                    optionalC1N8_2.Decode(frame, cursor, context);
                    OptionalC1N8 = optionalC1N8_2;
                }
                else if ((OptionalC2N8 == null) && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x3817)) {
                    IeNokiaFtdString optionalC2N8_2 = new IeNokiaFtdString();
                    optionalC2N8_2.Decode(frame, cursor, context);
                    // Last of the 32 numbered neighbour branches, eight groups of four values
                    // each.
                    OptionalC2N8 = optionalC2N8_2;
                }
                else if ((OptionalC31Hyst == null) && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x3244)) {
                    IeNokiaFtdString optionalC31Hyst_2 = new IeNokiaFtdString();
                    optionalC31Hyst_2.Decode(frame, cursor, context);
                    OptionalC31Hyst = optionalC31Hyst_2;
                }
                else if ((OptionalC32Qual == null) && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x3245)) {
                    IeNokiaFtdString optionalC32Qual_2 = new IeNokiaFtdString();
                    optionalC32Qual_2.Decode(frame, cursor, context);
                    OptionalC32Qual = optionalC32Qual_2;
                }
                else if ((OptionalCellReselOffset == null) && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x3208)) {
                    IeNokiaFtdString optionalCellReselOffset_2 = new IeNokiaFtdString();
                    optionalCellReselOffset_2.Decode(frame, cursor, context);
                    OptionalCellReselOffset = optionalCellReselOffset_2;
                }
                else if ((OptionalTempOffset == null) && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x3209)) {
                    IeNokiaFtdString optionalTempOffset_2 = new IeNokiaFtdString();
                    optionalTempOffset_2.Decode(frame, cursor, context);
                    OptionalTempOffset = optionalTempOffset_2;
                }
                else if ((OptionalPenaltyTime == null) && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x3400)) {
                    IeNokiaFtdString optionalPenaltyTime_2 = new IeNokiaFtdString();
                    optionalPenaltyTime_2.Decode(frame, cursor, context);
                    // Tag 0x3400, the lowest of the 0x34xx tags next to OptionalLac (0x3401) and
                    // OptionalCellId (0x3402). It is matched independently of them.
                    OptionalPenaltyTime = optionalPenaltyTime_2;
                }
                else if ((OptionalEGprsSupport == null) && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x324e)) {
                    IeNokiaFtdByte optionalEGprsSupport_2 = new IeNokiaFtdByte();
                    optionalEGprsSupport_2.Decode(frame, cursor, context);
                    // Byte-typed branch. Its neighbour 0x324f fills
                    // OptionalEGprsPacketChannelRequest.
                    OptionalEGprsSupport = optionalEGprsSupport_2;
                }
                else if ((OptionalEGprsPacketChannelRequest == null) && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x324f)) {
                    IeNokiaFtdByte optionalEGprsPacketChannelRequest_2 = new IeNokiaFtdByte();
                    optionalEGprsPacketChannelRequest_2.Decode(frame, cursor, context);
                    OptionalEGprsPacketChannelRequest = optionalEGprsPacketChannelRequest_2;
                }
                else if ((OptionalGprsRxlevAccMin == null) && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x3241)) {
                    IeNokiaFtdString optionalGprsRxlevAccMin_2 = new IeNokiaFtdString();
                    optionalGprsRxlevAccMin_2.Decode(frame, cursor, context);
                    OptionalGprsRxlevAccMin = optionalGprsRxlevAccMin_2;
                }
                else if ((OptionalGprsCellReselHyst == null) && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x3242)) {
                    IeNokiaFtdString optionalGprsCellReselHyst_2 = new IeNokiaFtdString();
                    optionalGprsCellReselHyst_2.Decode(frame, cursor, context);
                    OptionalGprsCellReselHyst = optionalGprsCellReselHyst_2;
                }
                else if ((OptionalRaReselHyst == null) && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x3243)) {
                    IeNokiaFtdString optionalRaReselHyst_2 = new IeNokiaFtdString();
                    optionalRaReselHyst_2.Decode(frame, cursor, context);
                    OptionalRaReselHyst = optionalRaReselHyst_2;
                }
                else if ((OptionalRandAccRestry == null) && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x3246)) {
                    IeNokiaFtdString optionalRandAccRestry_2 = new IeNokiaFtdString();
                    optionalRandAccRestry_2.Decode(frame, cursor, context);
                    OptionalRandAccRestry = optionalRandAccRestry_2;
                }
                else if ((OptionalTResel == null) && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x343a)) {
                    IeNokiaFtdString optionalTResel_2 = new IeNokiaFtdString();
                    optionalTResel_2.Decode(frame, cursor, context);
                    // Tag 0x343a. Any other value outside the known tags reaches the final else
                    // and ends decoding.
                    OptionalTResel = optionalTResel_2;
                }
                else if ((OptionalGprsCarrier == null) && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x385b)) {
                    IeNokiaFtdString optionalGprsCarrier_2 = new IeNokiaFtdString();
                    optionalGprsCarrier_2.Decode(frame, cursor, context);
                    OptionalGprsCarrier = optionalGprsCarrier_2;
                }
                else if ((OptionalGprsRxLevel == null) && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x326b)) {
                    IeNokiaFtdString optionalGprsRxLevel_2 = new IeNokiaFtdString();
                    optionalGprsRxLevel_2.Decode(frame, cursor, context);
                    OptionalGprsRxLevel = optionalGprsRxLevel_2;
                }
                else if ((OptionalPriorClassServ == null) && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x3840)) {
                    IeNokiaFtdString optionalPriorClassServ_2 = new IeNokiaFtdString();
                    optionalPriorClassServ_2.Decode(frame, cursor, context);
                    OptionalPriorClassServ = optionalPriorClassServ_2;
                }
                else if ((OptionalC32Serv == null) && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x3841)) {
                    IeNokiaFtdString optionalC32Serv_2 = new IeNokiaFtdString();
                    optionalC32Serv_2.Decode(frame, cursor, context);
                    OptionalC32Serv = optionalC32Serv_2;
                }
                else if ((OptionalGprsCarrier1Neigh == null) && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x385c)) {
                    IeNokiaFtdString optionalGprsCarrier1Neigh_2 = new IeNokiaFtdString();
                    optionalGprsCarrier1Neigh_2.Decode(frame, cursor, context);
                    // First of 24 numbered GPRS branches, six groups of four values each.
                    OptionalGprsCarrier1Neigh = optionalGprsCarrier1Neigh_2;
                }
                else if ((OptionalGprsRxlevel1Neigh == null) && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x3248)) {
                    IeNokiaFtdString optionalGprsRxlevel1Neigh_2 = new IeNokiaFtdString();
                    optionalGprsRxlevel1Neigh_2.Decode(frame, cursor, context);
                    OptionalGprsRxlevel1Neigh = optionalGprsRxlevel1Neigh_2;
                }
                else if ((OptionalPriorClass1Neigh == null) && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x3842)) {
                    IeNokiaFtdString optionalPriorClass1Neigh_2 = new IeNokiaFtdString();
                    optionalPriorClass1Neigh_2.Decode(frame, cursor, context);
                    OptionalPriorClass1Neigh = optionalPriorClass1Neigh_2;
                }
                else if ((OptionalC32_1_Neigh == null) && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x3848)) {
                    IeNokiaFtdString optionalC32_1_Neigh_2 = new IeNokiaFtdString();
                    optionalC32_1_Neigh_2.Decode(frame, cursor, context);
                    OptionalC32_1_Neigh = optionalC32_1_Neigh_2;
                }
                else if ((OptionalGprsCarrier2Neigh == null) && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x385d)) {
                    IeNokiaFtdString optionalGprsCarrier2Neigh_2 = new IeNokiaFtdString();
                    optionalGprsCarrier2Neigh_2.Decode(frame, cursor, context);
                    OptionalGprsCarrier2Neigh = optionalGprsCarrier2Neigh_2;
                }
                else if ((OptionalGprsRxlevel2Neigh == null) && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x3249)) {
                    IeNokiaFtdString optionalGprsRxlevel2Neigh_2 = new IeNokiaFtdString();
                    optionalGprsRxlevel2Neigh_2.Decode(frame, cursor, context);
                    OptionalGprsRxlevel2Neigh = optionalGprsRxlevel2Neigh_2;
                }
                else if ((OptionalPriorClass2Neigh == null) && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x3843)) {
                    IeNokiaFtdString optionalPriorClass2Neigh_2 = new IeNokiaFtdString();
                    optionalPriorClass2Neigh_2.Decode(frame, cursor, context);
                    OptionalPriorClass2Neigh = optionalPriorClass2Neigh_2;
                }
                else if ((OptionalC32_2_Neigh == null) && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x3849)) {
                    IeNokiaFtdString optionalC32_2_Neigh_2 = new IeNokiaFtdString();
                    optionalC32_2_Neigh_2.Decode(frame, cursor, context);
                    OptionalC32_2_Neigh = optionalC32_2_Neigh_2;
                }
                else if ((OptionalGprsCarrier3Neigh == null) && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x385e)) {
                    IeNokiaFtdString optionalGprsCarrier3Neigh_2 = new IeNokiaFtdString();
                    optionalGprsCarrier3Neigh_2.Decode(frame, cursor, context);
                    OptionalGprsCarrier3Neigh = optionalGprsCarrier3Neigh_2;
                }
                else if ((OptionalGprsRxlevel3Neigh == null) && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x324a)) {
                    IeNokiaFtdString optionalGprsRxlevel3Neigh_2 = new IeNokiaFtdString();
                    optionalGprsRxlevel3Neigh_2.Decode(frame, cursor, context);
                    OptionalGprsRxlevel3Neigh = optionalGprsRxlevel3Neigh_2;
                }
                else if ((OptionalPriorClass3Neigh == null) && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x3844)) {
                    IeNokiaFtdString optionalPriorClass3Neigh_2 = new IeNokiaFtdString();
                    optionalPriorClass3Neigh_2.Decode(frame, cursor, context);
                    OptionalPriorClass3Neigh = optionalPriorClass3Neigh_2;
                }
                else if ((OptionalC32_3_Neigh == null) && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x384a)) {
                    IeNokiaFtdString optionalC32_3_Neigh_2 = new IeNokiaFtdString();
                    optionalC32_3_Neigh_2.Decode(frame, cursor, context);
                    OptionalC32_3_Neigh = optionalC32_3_Neigh_2;
                }
                else if ((OptionalGprsCarrier4Neigh == null) && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x385f)) {
                    IeNokiaFtdString optionalGprsCarrier4Neigh_2 = new IeNokiaFtdString();
                    optionalGprsCarrier4Neigh_2.Decode(frame, cursor, context);
                    OptionalGprsCarrier4Neigh = optionalGprsCarrier4Neigh_2;
                }
                else if ((OptionalGprsRxlevel4Neigh == null) && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x324b)) {
                    IeNokiaFtdString optionalGprsRxlevel4Neigh_2 = new IeNokiaFtdString();
                    optionalGprsRxlevel4Neigh_2.Decode(frame, cursor, context);
                    OptionalGprsRxlevel4Neigh = optionalGprsRxlevel4Neigh_2;
                }
                else if ((OptionalPriorClass4Neigh == null) && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x3845)) {
                    IeNokiaFtdString optionalPriorClass4Neigh_2 = new IeNokiaFtdString();
                    optionalPriorClass4Neigh_2.Decode(frame, cursor, context);
                    OptionalPriorClass4Neigh = optionalPriorClass4Neigh_2;
                }
                else if ((OptionalC32_4_Neigh == null) && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x384b)) {
                    IeNokiaFtdString optionalC32_4_Neigh_2 = new IeNokiaFtdString();
                    optionalC32_4_Neigh_2.Decode(frame, cursor, context);
                    OptionalC32_4_Neigh = optionalC32_4_Neigh_2;
                }
                else if ((OptionalGprsCarrier5Neigh == null) && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x3860)) {
                    IeNokiaFtdString optionalGprsCarrier5Neigh_2 = new IeNokiaFtdString();
                    optionalGprsCarrier5Neigh_2.Decode(frame, cursor, context);
                    OptionalGprsCarrier5Neigh = optionalGprsCarrier5Neigh_2;
                }
                else if ((OptionalGprsRxlevel5Neigh == null) && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x324c)) {
                    IeNokiaFtdString optionalGprsRxlevel5Neigh_2 = new IeNokiaFtdString();
                    optionalGprsRxlevel5Neigh_2.Decode(frame, cursor, context);
                    OptionalGprsRxlevel5Neigh = optionalGprsRxlevel5Neigh_2;
                }
                else if ((OptionalPriorClass5Neigh == null) && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x3846)) {
                    IeNokiaFtdString optionalPriorClass5Neigh_2 = new IeNokiaFtdString();
                    optionalPriorClass5Neigh_2.Decode(frame, cursor, context);
                    OptionalPriorClass5Neigh = optionalPriorClass5Neigh_2;
                }
                else if ((OptionalC32_5_Neigh == null) && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x384c)) {
                    IeNokiaFtdString optionalC32_5_Neigh_2 = new IeNokiaFtdString();
                    optionalC32_5_Neigh_2.Decode(frame, cursor, context);
                    OptionalC32_5_Neigh = optionalC32_5_Neigh_2;
                }
                else if ((OptionalGprsCarrier6Neigh == null) && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x3861)) {
                    IeNokiaFtdString optionalGprsCarrier6Neigh_2 = new IeNokiaFtdString();
                    optionalGprsCarrier6Neigh_2.Decode(frame, cursor, context);
                    OptionalGprsCarrier6Neigh = optionalGprsCarrier6Neigh_2;
                }
                else if ((OptionalGprsRxlevel6Neigh == null) && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x324d)) {
                    IeNokiaFtdString optionalGprsRxlevel6Neigh_2 = new IeNokiaFtdString();
                    optionalGprsRxlevel6Neigh_2.Decode(frame, cursor, context);
                    OptionalGprsRxlevel6Neigh = optionalGprsRxlevel6Neigh_2;
                }
                else if ((OptionalPriorClass6Neigh == null) && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x3847)) {
                    IeNokiaFtdString optionalPriorClass6Neigh_2 = new IeNokiaFtdString();
                    optionalPriorClass6Neigh_2.Decode(frame, cursor, context);
                    OptionalPriorClass6Neigh = optionalPriorClass6Neigh_2;
                }
                else if ((OptionalC32_6_Neigh == null) && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x384d)) {
                    IeNokiaFtdString optionalC32_6_Neigh_2 = new IeNokiaFtdString();
                    optionalC32_6_Neigh_2.Decode(frame, cursor, context);
                    // After this branch, every single-element property may already be filled. From
                    // then on, only a zero tag keeps the loop running.
                    OptionalC32_6_Neigh = optionalC32_6_Neigh_2;
                }
                else if (NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x0)) {
                    IeNokiaFtdDataFail ieNokiaFtdDataFail = new IeNokiaFtdDataFail();
                    // Decoded before the list is touched. If this Decode throws, the list is left
                    // as it was, possibly still null.
                    ieNokiaFtdDataFail.Decode(frame, cursor, context);
                    // Created lazily, so OptionalNokiaFtdDataFailList can return null when no zero
                    // tag was seen.
                    if (m_optionalNokiaFtdDataFailList == null) {
                        m_optionalNokiaFtdDataFailList = new System.Collections.Generic.List<IeNokiaFtdDataFail>();
                    }
                    // Appended in stream order. Entries from an earlier Decode on the same
                    // instance are kept.
                    m_optionalNokiaFtdDataFailList.Add(ieNokiaFtdDataFail);
                }
                else {
                    // Reached when no branch accepts the value at the cursor: its tag belongs to
                    // no branch, or its property is already filled. Example: tags 0x3402, 0x3401,
                    // 0x0, 0x0, 0x3402 fill OptionalCellId and OptionalLac, add two fail entries,
                    // then stop here on the second 0x3402.
                    error = true;
                }
            }
            // Nothing on the object records the value that ended the loop.
            return;
        }
        /// <summary>
        /// Leaves every property and the fail list null. Decode is the only shown code that fills
        /// them.
        /// </summary>
        public IeNokia_FtdGsm_6630() {
            return;
        }
    }
}
