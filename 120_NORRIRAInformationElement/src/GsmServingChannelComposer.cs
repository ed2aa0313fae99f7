using System;
using System.Collections.ObjectModel;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Composer base class for GSM Serving Channel information elements
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.GsmTch)]
    [ComposesInformationElement(InformationElementIdentity.GsmTchMaio)]
    [ComposesInformationElement(InformationElementIdentity.GsmTchTrainingSequenceCode)]
    [ComposesInformationElement(InformationElementIdentity.GsmTchSubChannelNumber)]
    [ComposesInformationElement(InformationElementIdentity.GsmTchHoppingArfcn)]
    [ComposesInformationElement(InformationElementIdentity.GsmTchHoppingSequenceNumber)]
    [ComposesInformationElement(InformationElementIdentity.GsmTchHoppingList)]
    [ComposesInformationElement(InformationElementIdentity.GsmTchChannelMode)]
    [ComposesInformationElement(InformationElementIdentity.GsmTchChannelTypeBcch)]
    [ComposesInformationElement(InformationElementIdentity.GsmTchChannelType)]
    public abstract class GsmServingChannelComposer : Composer
    {
        /// <summary>
        /// Creates the GSM serving channel information elements [ GsmSubChannelNumber, GsmMaio, GsmArfcnTch,
        /// GsmHoppingFrequency, GsmHoppingSequenceNumber, GsmHoppingList, GsmNumberOfHoppingFrequencies, GsmChannelType,
        /// GsmChannelMode, GsmTrainingSequenceCode ] out of context.
        /// </summary>
        /// <param name="utcTime">The UTC time.</param>
        protected void CreateAllInvalid(UtcTime utcTime)
        {
            // Invalidates every serving channel element. Each call below sends only for an element
            // whose latest value is in context. So an element never set sends nothing, and calling
            // this twice in a row sends nothing the second time. Timeslot is not covered here,
            // because it has its own composer.
            CreateArfcnTchOutOfContext(utcTime);
            CreateChannelModeOutOfContext(utcTime);
            CreateChannelTypeOutOfContext(utcTime);
            CreateHoppingListOutOfContext(utcTime);
            CreateHoppingSequenceNumberOutOfContext(utcTime);
            CreateMaioOutOfContext(utcTime);
            CreateSubChannelNumberOutOfContext(utcTime);
            CreateTrainingSequenceCodeOutOfContext(utcTime);
        }

        /// <summary>
        /// Creates the GSM subchannel number information element if changed.
        /// </summary>
        /// <param name="utcTime">The UTC time.</param>
        /// <param name="value">The value.</param>
        protected void CreateSubChannelNumberIfChanged(UtcTime utcTime, byte value)
        {
            // Sends when nothing has been sent yet, when the last element sent was out of context,
            // or when the value differs. A value that returns after invalidation is therefore sent
            // again even if it equals the last valid one. Only an unchanged value that is still
            // valid is suppressed.
            if (LatestSubChannelNumber == null
                || !LatestSubChannelNumber.InContext
                || (value != LatestSubChannelNumber.Value))
            {
                CreateSubChannelNumber(utcTime, value);
            }
        }

        /// <summary>
        /// Creates the GSM MAIO information element if changed.
        /// </summary>
        /// <param name="utcTime">The UTC time.</param>
        /// <param name="value">The value.</param>
        protected void CreateMaioIfChanged(UtcTime utcTime, byte value)
        {
            // Same rule as the subchannel number: skip only when the latest MAIO is in context and
            // equal.
            if ((LatestMaio == null) || !LatestMaio.InContext || (value != LatestMaio.Value))
            {
                CreateMaio(utcTime, value);
            }
        }

        /// <summary>
        /// Creates the GSM arfcn information element if changed.
        /// </summary>
        /// <param name="utcTime">The UTC time.</param>
        /// <param name="value">The value.</param>
        protected void CreateArfcnTchIfChanged(UtcTime utcTime, GsmArfcn value)
        {
            // Same rule: skip only when the latest ARFCN is in context and compares equal with the
            // != operator of GsmArfcn.
            if ((LatestArfcnTch == null) || !LatestArfcnTch.InContext || (value != LatestArfcnTch.Value))
            {
                CreateArfcnTch(utcTime, value);
            }
        }

        /// <summary>
        /// Creates the GSM hopping sequence number information element if changed.
        /// </summary>
        /// <param name="utcTime">The UTC time.</param>
        /// <param name="value">The value.</param>
        protected void CreateHoppingSequenceNumberIfChanged(UtcTime utcTime, short value)
        {
            // Same skip rule as the other elements, applied to the short hopping sequence number.
            if (LatestHoppingSequenceNumber == null
                || !LatestHoppingSequenceNumber.InContext
                || (value != LatestHoppingSequenceNumber.Value))
            {
                CreateHoppingSequenceNumber(utcTime, value);
            }
        }

        /// <summary>
        /// Creates the GSM channel type information element if changed.
        /// </summary>
        /// <param name="utcTime">The UTC time.</param>
        /// <param name="value">The value.</param>
        protected void CreateChannelTypeIfChanged(UtcTime utcTime, GsmChannelTypeValue value)
        {
            // The comparison uses the enum read back through ChannelTypeValue, while
            // CreateChannelType stores the value cast to short.
            if (LatestChannelType == null || !LatestChannelType.InContext || (value != LatestChannelType.ChannelTypeValue))
            {
                CreateChannelType(utcTime, value);
            }
        }

        /// <summary>
        /// Creates the GSM channel mode information element if changed.
        /// </summary>
        /// <param name="utcTime">The UTC time.</param>
        /// <param name="value">The value.</param>
        protected void CreateChannelModeIfChanged(UtcTime utcTime, GsmChannelModeValue value)
        {
            // As for channel type, the comparison uses ChannelModeValue while the stored element
            // holds the enum cast to short.
            if (LatestChannelMode == null || !LatestChannelMode.InContext || (value != LatestChannelMode.ChannelModeValue))
            {
                CreateChannelMode(utcTime, value);
            }
        }

        /// <summary>
        /// Creates the GSM training sequence code information element if changed.
        /// </summary>
        /// <param name="utcTime">The UTC time.</param>
        /// <param name="value">The value.</param>
        protected void CreateTrainingSequenceCodeIfChanged(UtcTime utcTime, byte value)
        {
            // Same skip rule as the other elements.
            if (LatestTrainingSequenceCode == null
                || !LatestTrainingSequenceCode.InContext
                || (value != LatestTrainingSequenceCode.Value))
            {
                CreateTrainingSequenceCode(utcTime, value);
            }
        }

        /// <summary>
        /// Creates the GSM hopping list information elements.
        /// </summary>
        /// <param name="utcTime">The UTC time.</param>
        /// <param name="value">The value.</param>
        protected void CreateHoppingList(UtcTime utcTime, ReadOnlyCollection<GsmArfcn> value)
        {
            // Unlike the other elements, the hopping list has no change check, so every call sends
            // all three elements. Only the GsmHoppingFrequency is kept as the latest.
            // CreateHoppingListOutOfContext checks that element before invalidating all three.
            LatestHoppingList = new GsmHoppingFrequency(utcTime, ProviderInstanceIdentity, value);
            Send(LatestHoppingList);
            Send(new GsmHoppingList(utcTime, ProviderInstanceIdentity, value));
            // The count is read from the value held by the stored element, not from the argument.
            // If that value holds three ARFCNs, 3 is sent; if it holds none, 0 is sent.
            Send(new GsmNumberOfHoppingFrequencies(utcTime, ProviderInstanceIdentity, LatestHoppingList.Value.Count));
        }

        /// <summary>
        /// Creates the GSM subchannel number information element out of context.
        /// </summary>
        /// <param name="utcTime">The UTC time.</param>
        protected void CreateSubChannelNumberOutOfContext(UtcTime utcTime)
        {
            // Only a latest value that is in context is invalidated. As a result, no invalid
            // element goes out before the first valid one, and only one goes out per run of valid
            // values. The value-less element replaces the latest, so the next IfChanged call sends
            // its value even if it is unchanged.
            if (LatestSubChannelNumber != null && LatestSubChannelNumber.InContext)
            {
                LatestSubChannelNumber = new GsmSubChannelNumber(utcTime, ProviderInstanceIdentity);
                Send(LatestSubChannelNumber);
            }
        }

        /// <summary>
        /// Creates the GSM MAIO information element out of context.
        /// </summary>
        /// <param name="utcTime">The UTC time.</param>
        protected void CreateMaioOutOfContext(UtcTime utcTime)
        {
            if (LatestMaio != null && LatestMaio.InContext)
            {
                LatestMaio = new GsmMaio(utcTime, ProviderInstanceIdentity);
                Send(LatestMaio);
            }
        }

        /// <summary>
        /// Creates the GSM arfcn information element out of context.
        /// </summary>
        /// <param name="utcTime">The UTC time.</param>
        protected void CreateArfcnTchOutOfContext(UtcTime utcTime)
        {
            // Same rule as the other out-of-context methods, written as nested checks.
            if (LatestArfcnTch != null)
            {
                if (LatestArfcnTch.InContext)
                {
                    LatestArfcnTch = new GsmArfcnTch(utcTime, ProviderInstanceIdentity);
                    Send(LatestArfcnTch);
                }
            }
        }

        /// <summary>
        /// Creates the GSM hopping sequence number information element out of context.
        /// </summary>
        /// <param name="utcTime">The UTC time.</param>
        protected void CreateHoppingSequenceNumberOutOfContext(UtcTime utcTime)
        {
            if (LatestHoppingSequenceNumber != null && LatestHoppingSequenceNumber.InContext)
            {
                LatestHoppingSequenceNumber = new GsmHoppingSequenceNumber(utcTime, ProviderInstanceIdentity);
                Send(LatestHoppingSequenceNumber);
            }
        }

        /// <summary>
        /// Creates the GSM hopping list information element out of context.
        /// </summary>
        /// <param name="utcTime">The UTC time.</param>
        protected void CreateHoppingListOutOfContext(UtcTime utcTime)
        {
            // Invalidates the three elements that CreateHoppingList sends, in the same order. The
            // GsmHoppingFrequency is the one kept for later checks.
            if (LatestHoppingList != null && LatestHoppingList.InContext)
            {
                LatestHoppingList = new GsmHoppingFrequency(utcTime, ProviderInstanceIdentity);
                Send(LatestHoppingList);
                Send(new GsmHoppingList(utcTime, ProviderInstanceIdentity));
                Send(new GsmNumberOfHoppingFrequencies(utcTime, ProviderInstanceIdentity));
            }
        }

        /// <summary>
        /// Creates the GSM channel type information element out of context.
        /// </summary>
        /// <param name="utcTime">The UTC time.</param>
        protected void CreateChannelTypeOutOfContext(UtcTime utcTime)
        {
            if (LatestChannelType != null && LatestChannelType.InContext)
            {
                LatestChannelType = new GsmChannelType(utcTime, ProviderInstanceIdentity);
                Send(LatestChannelType);
            }
        }

        /// <summary>
        /// Creates the GSM channel mode information element out of context.
        /// </summary>
        /// <param name="utcTime">The UTC time.</param>
        protected void CreateChannelModeOutOfContext(UtcTime utcTime)
        {
            if (LatestChannelMode != null && LatestChannelMode.InContext)
            {
                LatestChannelMode = new GsmChannelMode(utcTime, ProviderInstanceIdentity);
                Send(LatestChannelMode);
            }
        }

        /// <summary>
        /// Creates the GSM training sequence code information element out of context.
        /// </summary>
        /// <param name="utcTime">The UTC time.</param>
        protected void CreateTrainingSequenceCodeOutOfContext(UtcTime utcTime)
        {
            if (LatestTrainingSequenceCode != null && LatestTrainingSequenceCode.InContext)
            {
                LatestTrainingSequenceCode = new GsmTrainingSequenceCode(utcTime, ProviderInstanceIdentity);
                Send(LatestTrainingSequenceCode);
            }
        }

        /// <summary>
        /// Gets or sets the latest subchannel number.
        /// </summary>
        /// <value>The latest subchannel number.</value>
        protected GsmSubChannelNumber LatestSubChannelNumber { get; private set; }

        /// <summary>
        /// Gets or sets the latest MAIO.
        /// </summary>
        /// <value>The latest MAIO.</value>
        protected GsmMaio LatestMaio { get; private set; }

        /// <summary>
        /// Gets or sets the latest arfcn.
        /// </summary>
        /// <value>The latest arfcn.</value>
        protected GsmArfcnTch LatestArfcnTch { get; private set; }

        /// <summary>
        /// Gets or sets the latest hopping sequence number.
        /// </summary>
        /// <value>The latest hopping sequence number.</value>
        protected GsmHoppingSequenceNumber LatestHoppingSequenceNumber { get; private set; }

        /// <summary>
        /// Gets or sets the latest hopping list.
        /// </summary>
        /// <value>The latest hopping list.</value>
        protected GsmHoppingFrequency LatestHoppingList { get; private set; }

        /// <summary>
        /// Gets or sets the latest channel type.
        /// </summary>
        /// <value>The latest channel type.</value>
        protected GsmChannelType LatestChannelType { get; private set; }

        /// <summary>
        /// Gets or sets the latest channel mode.
        /// </summary>
        /// <value>The latest channel mode.</value>
        protected GsmChannelMode LatestChannelMode { get; private set; }

        /// <summary>
        /// Gets or sets the latest training sequence code.
        /// </summary>
        /// <value>The latest training sequence code.</value>
        protected GsmTrainingSequenceCode LatestTrainingSequenceCode { get; private set; }

        /// <summary>
        /// The private creators always replace the latest element and send it. The protected
        /// IfChanged methods decide whether to call them.
        /// </summary>
        private void CreateSubChannelNumber(UtcTime utcTime, byte value)
        {
            LatestSubChannelNumber = new GsmSubChannelNumber(utcTime, ProviderInstanceIdentity, value);
            Send(LatestSubChannelNumber);
        }

        private void CreateMaio(UtcTime utcTime, byte value)
        {
            LatestMaio = new GsmMaio(utcTime, ProviderInstanceIdentity, value);
            Send(LatestMaio);
        }

        private void CreateArfcnTch(UtcTime utcTime, GsmArfcn value)
        {
            LatestArfcnTch = new GsmArfcnTch(utcTime, ProviderInstanceIdentity, value);
            Send(LatestArfcnTch);
        }

        private void CreateHoppingSequenceNumber(UtcTime utcTime, short value)
        {
            LatestHoppingSequenceNumber = new GsmHoppingSequenceNumber(utcTime, ProviderInstanceIdentity, value);
            Send(LatestHoppingSequenceNumber);
        }

        private void CreateChannelType(UtcTime utcTime, GsmChannelTypeValue value)
        {
            // The element holds the enum as a short.
            LatestChannelType = new GsmChannelType(utcTime, ProviderInstanceIdentity, (short) value);
            Send(LatestChannelType);
        }

        private void CreateChannelMode(UtcTime utcTime, GsmChannelModeValue value)
        {
            LatestChannelMode = new GsmChannelMode(utcTime, ProviderInstanceIdentity, (short) value);
            Send(LatestChannelMode);
        }

        private void CreateTrainingSequenceCode(UtcTime utcTime, byte value)
        {
            LatestTrainingSequenceCode = new GsmTrainingSequenceCode(utcTime, ProviderInstanceIdentity, value);
            Send(LatestTrainingSequenceCode);
        }
    }
}
