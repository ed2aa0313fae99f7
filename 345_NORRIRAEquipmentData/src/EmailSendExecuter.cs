/*
 * Runs email sends: each call to Start builds an EmailSendExecuterSession from the session
 * context, this executer and the SMTP factory, returns its result and disposes the session.
 * RegisterService publishes the executer under IEmailSendExecuter and adds its service identity to
 * the list.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Services;
using NORRIRA.Services.Settings;
using NORRIRA.ServiceModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Data
{
    [Serializable]
    public class EmailSendExecuter : BaseDataExecuter<EmailSendSettings, EmailSendSessionResult>, IEmailSendExecuter
    {
        /// <summary>
        /// Set once in the constructor and never null afterwards; it is handed to every session.
        /// </summary>
        private IDartSmtpFactory dartSmtpFactory;

        public override EmailSendSessionResult Start(SessionContext<EmailSendSettings> sessionContext)
        {
            // The using block disposes the session even when Start throws.
            using (var executer = new EmailSendExecuterSession(sessionContext, this, dartSmtpFactory))
            {
                return executer.Start();
            }
        }

        public EmailSendExecuter(DataChannelDescriptor dataChannelDescriptor, DataServiceMediator mediator, IDartSmtpFactory dartSmtpFactory) :
            base(dataChannelDescriptor, mediator, ServiceIdentity.EmailSend)
        {
            // A null factory is refused at construction, so sessions never get a null factory.
            if (dartSmtpFactory != null)
            {
                this.dartSmtpFactory = dartSmtpFactory;
            }
            else
            {
                throw new ArgumentNullException("dartSmtpFactory");
            }
        }

        public override void RegisterService(NORRIRA.Domain.ServiceModel.IServiceFactory factory, List<ServiceIdentity> services)
        {
            factory.RegisterExecuter<IEmailSendExecuter>(this);
            services.Add(ServiceIdentity);
        }
    }
}
