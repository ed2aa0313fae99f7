using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
  /// <summary>
  /// A QualcommQuavilorImsStackMessage class constitute a model of a IMS_STACK_MSG message from Qualcomm. Sample: 0x1807 
  /// </summary>
    [MessageAttribute(MessageIdentity.QualcommQuavilorImsStackMessage)]
    [ParentMessage(0x1001, typeof(QualcommLogrecordMessage))]
    [MessagePath("Mode Reports;Qualcomm;IMS")]
    [DisplayName("IMS Stack Message")]
    [Serializable]
    public class QualcommQuavilorImsStackMessage
        : QualcommLogrecordMessage
    {
        #region internal methods

        /// <summary>
        /// Method that decodes the message for this class.
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.MediaType = frame.Data.ToByteLittleEndian(cursor);
        }
        #endregion

        [SuppressMessageAttribute("Microsoft.Usage", "CA1801", Justification = "Parameter manager not needed but signature must be this way")]
        [SuppressMessageAttribute("StyleCop.CSharp.ReadabilityRules", "SA1126:PrefixCallsCorrectly", Justification = "Reviewed. Suppression is OK here.")]
        #region IdentifyMessage method
        /// <summary>
        /// Method for identifying this message in a particular hierarchy.
        /// </summary>
        /// <param name="manager">A DecodedMessage RootHierarchyManager to use in case of
        /// references to other messages.</param>
        /// <param name="cursor">An object containing the current parsing information.</param>
        /// <param name="frame">The DataFrame containing the bytes to parse.</param>
        /// <param name="context">A MessageIdentificationContext object that can be used to gather information
        /// about this message's position when identifying.</param>
        /// <returns>A DecodedMessage instance of this type.</returns>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
        {
            try
            {
                DataFrame data = frame as DataFrame;
                if (data != null)
                {
                    if (cursor == null)
                    {

                        cursor = new Cursor<byte>(data.Length, false);

                    }
                    byte mediaType = data.Data.ToByteLittleEndian(cursor);
                    Message identified = InternalIdentifyMessage(manager, frame, cursor, typeof(QualcommQuavilorImsStackMessage), context, (int)mediaType);
                    return identified == null ? InternalCreateMessage(manager, frame, typeof(QualcommQuavilorImsStackMessage)) : identified;
                }
                else
                {
                    return InternalCreateMessage(manager, frame, typeof(QualcommQuavilorImsStackMessage));

                }
            }
            catch (InvalidOperationException)
            {
            }
            catch (ArgumentNullException)
            {
            }
            catch (NullReferenceException)
            {
            }
            return InternalCreateMessage(manager, frame, typeof(QualcommQuavilorImsStackMessage));
        }
        #endregion

        #region CreateMessage method
        /// <summary>
        /// Method for instantiating this object for internal use from within the Decode methods.
        /// </summary>
        /// <param name="identity">The identity of the message.</param>
        /// <param name="frame">The Frame that caused this message  to be created.</param>
        /// <returns>Instance of QualcommQuavilorImsStackMessage.</returns>
        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new QualcommQuavilorImsStackMessage(identity, frame);
        }
        #endregion

        #region Constructors
        /// <summary>
        /// The QualcommQuavilorImsStackMessage constructor needed when sub classes are present. This constructor should then be used when initializing.
        /// </summary>
        /// <param name="identity">The identity of the message.</param>
        /// <param name="frame">The frame that caused this message.</param>
        protected QualcommQuavilorImsStackMessage(MessageIdentity identity, Frame frame): base(identity, frame) { }
        #endregion

        #region Properties

        public int MediaType { get; private set; }

        #endregion
    }
}
