/*
 * Builds a System.Web.Mail MailMessage from a logging Event by running one pattern per mail field
 * over that event. Each address, subject or body string is parsed into its pattern when assigned,
 * so CreateMessage only formats the stored patterns. From, To and Body reject null. CC, BCC and
 * Subject accept null, and a null field is then left off the message. The message priority follows
 * the event's level, and the body renders event data with a tree data formatter unless
 * DataFormatter replaces it.
 */
using System;
using System.Text;
using System.Web;
using System.Web.Mail;

using Ascom.Everest.LogLib.Logging.Common.Pattern;
using Ascom.Everest.LogLib.Logging.Common.Pattern.Patterns;
using Ascom.Everest.LogLib.Logging.EventFormatters;

namespace Ascom.Everest.LogLib.Logging.Loggers
{
   /// <summary>
   /// Summary description for EmailTemplate.
   /// </summary>
   public sealed class EmailTemplate
   {
      private const string BLANK_STRING= "";

      private static PatternParser bodyParser= new PatternParser(true, true, true, true, true);

      private string from;
      private Pattern fromPattern;
      private string to;
      private Pattern toPattern;
      private string cc;
      private Pattern ccPattern;
      private string bcc;
      private Pattern bccPattern;
      private string subject;
      private Pattern subjectPattern;
      private string body;
      /// <summary>
      /// Formatter for the message body. It carries the current data formatter, so the
      /// DataFormatter setter updates it in place.
      /// </summary>
      private PatternEventFormatter bodyPattern;
      private MailFormat bodyFormat;
      private Encoding bodyEncoding= Encoding.UTF8;

      private DataFormatter dataFormatter;

      /// <summary>
      /// Setters take this lock so that a raw string and its parsed pattern are replaced together.
      /// </summary>
      private object monitor= new object();


      /// <summary>
      /// Creates new instance
      /// </summary>
      private EmailTemplate() {}

      /// <summary>
      /// Creates new instance
      /// </summary>
      public EmailTemplate(string _from, string _to, string _cc, string _bcc, string _subject, string _body)
      {
         // This must run before Body is assigned, because the Body setter attaches dataFormatter
         // to the formatter it builds.
         dataFormatter= new Ascom.Everest.LogLib.Logging.DataFormatters.TreeDataFormatter();

         From= _from;
         To= _to;
         
         // These three may be null. A null value clears both the string and its pattern, and
         // CreateMessage then skips that header.
         CC= _cc;
         BCC= _bcc;
         Subject= _subject;
         Body= _body;
      }
      
      public MailFormat BodyFormat
      {
         get { return bodyFormat; }
         set { bodyFormat= value; }
      }

      public Encoding BodyEncoding
      {
         get {	return bodyEncoding;	}
         set
         {
            if (value == null)
            {
               throw new ArgumentNullException();
            }
            bodyEncoding= value;
         }
      }

      public string From
      {
         get { return from; }
         set
         {
            if (value == null)
            {
               throw new ArgumentNullException();
            }

            lock (monitor)
            {
               from= value;
               fromPattern= new SummaryPattern(from);
            }
         }
      }

      public string To
      {
         get { return to; }
         set
         {
            if (value == null)
            {
               throw new ArgumentNullException();
            }

            lock (monitor)
            {
               to= value;
               toPattern= new SummaryPattern(to);
            }
         }
      }

      public string CC
      {
         get {	return cc; 	}
         set
         {
            lock (monitor)
            {
               if (value == null)
               {
                  cc= null;
                  ccPattern= null;
               }
               else
               {
                  // The pattern is built before the string is stored, so a constructor that throws
                  // leaves the previous pair unchanged.
                  ccPattern= new SummaryPattern(value);
                  cc= value;
               }
            }
         }
      }

      public string BCC
      {
         get { return bcc; }
         set
         {
            lock (monitor)
            {
               if (value == null)
               {
                  bcc= null;
                  bccPattern= null;
               }
               else
               {
                  bccPattern= new SummaryPattern(value);
                  bcc= value;
               }
            }
         }
      }

      public string Subject
      {
         get { return subject; }
         set
         {
            lock (monitor)
            {
               if (value == null)
               {
                  subject= null;
                  subjectPattern= null;
               }
               else
               {
                  subjectPattern= new SummaryPattern(value);
                  subject= value;
               }
            }
         }
      }

      public string Body
      {
         get { return body; }
         set
         {
            if (value == null)
            {
               throw new ArgumentNullException();
            }

            lock (monitor)
            {
               // A new formatter is created on every assignment, so the current data formatter has
               // to be attached again.
               bodyPattern= new PatternEventFormatter(value);
               bodyPattern.DataFormatter= dataFormatter;
               body= value;
            }
         }
      }

      /// <summary>
      /// Write-only. The value is set on the existing body formatter and kept so that later Body
      /// assignments reuse it.
      /// </summary>
      public DataFormatter DataFormatter
      {
         set
         {
            if (value == null)
            {
               throw new ArgumentNullException();
            }

            lock (monitor)
            {
               bodyPattern.DataFormatter= value;
               dataFormatter= value;
            }
         }
      }

      /// <summary>
      /// From, To and Body are always formatted. Each optional pattern is read once into p, so its
      /// null check and its Format call use the same reference even if a setter replaces the field
      /// in between.
      /// </summary>
      public MailMessage CreateMessage(Event _event, EventFormatter _formatter)
      {
         if (_event == null)
         {
            throw new ArgumentNullException();
         }

         Pattern p;

         MailMessage message= new MailMessage();

         message.From= fromPattern.Format(_event);
               
         p= toPattern;
         message.To= p.Format(_event);

         p= ccPattern;
         if (p != null)
         {
            message.Cc= p.Format(_event);
         }

         p= bccPattern;
         if (p != null)
         {
            message.Bcc= p.Format(_event);
         }

         p= subjectPattern;
         if (p != null)
         {
            message.Subject= p.Format(_event);
         }

         message.Body= bodyPattern.Format(_event);

         // Warning or higher gives High priority. A level above Verbose and below Warning gives
         // Normal. Verbose or lower gives Low.
         Level eventLevel= _event.Level;
         if (eventLevel >= Level.Warning)
         {
            message.Priority= MailPriority.High;
         }
         else if (eventLevel > Level.Verbose)
         {
            message.Priority= MailPriority.Normal;
         }
         else
         {
            message.Priority= MailPriority.Low;
         }
               
         // Unless BodyFormat was set, this is the default MailFormat value.
         message.BodyFormat= bodyFormat;
               
         message.BodyEncoding= bodyEncoding;

         return message;
      }
   }
}
