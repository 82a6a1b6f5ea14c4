using System;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Globalization;
using System.Reflection;
using Ralsatra.ApplicationFramework.Foundation.Model;
using Ralsatra.ApplicationFramework.Internationalization;
using Ident.ObjectModel.DataTypes;
using Ident.ObjectModel.Experiments;

namespace Ident.ObjectModel.AuditTrail
{
	/// <summary>
	/// Model class for a single message that is to be logged in the AuditTrail. The message is usually defined in one of the
	/// message files of localisation resources.
	/// </summary>
	[Serializable]
	[TypeConverter(typeof(AuditTrailMessageConverter))]
	public class AuditTrailMessage : ObjectModelBase
	{
		/// <summary>
		/// Backing field for LogMessage. It stays null when an entry is built from a message ID and
		/// the two message texts instead of from a message object.
		/// </summary>
		private RalsatraMessageBase ralsatraMessage;

		/// <summary>
		/// Initializes a new instance of the <see cref="AuditTrailMessage"/> class for deserialization purposes only.
		/// </summary>
		AuditTrailMessage()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="AuditTrailMessage"/> using the supplied parameters.
		/// </summary>
		/// <param name="logTime">The UTC time when the message is logged.</param>
        /// <param name="applicationId">The identifier of the application that has logged the audit trail entry.</param>
		/// <param name="context">The context within which the message was logged.</param>
		/// <param name="userId">The user ID of the user using the system when the message is logged.</param>
        /// <param name="logMessage">The actual message that is to be logged. The message is usually one of the messages defined in the audit trail message files of localisation resources.</param>
        /// <param name="experimentId">The experiment ID of the experiment where the audit trail entry was logged.</param>
        /// <param name="experimentName">The experiment name where the audit trail entry was logged.</param>
		public AuditTrailMessage(DateTime logTime, Guid applicationId, AuditTrailContext context, String userId, RalsatraMessageBase logMessage, Int32? experimentId, String experimentName)
		{
			LogTime = logTime;
            AuditTrailApplicationID = new AuditTrailApplicationID(applicationId);
			Context = context;
			UserId = userId;
			LogMessage = logMessage;
            ExperimentId = experimentId;
			ExperimentName = experimentName;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="AuditTrailMessage"/> using the supplied parameters.
		/// It is assumed that the message is a constant message defined in one of the audit trail message files.
		/// These messages should be cheaper to create than using the message formats with parameters.
		/// </summary>
		/// <param name="logTime">The UTC time when the message is logged.</param>
        /// <param name="applicationId">The identifier of the application that has logged the audit trail entry.</param>
		/// <param name="context">The context within which the message was logged.</param>
		/// <param name="userId">The user ID of the user using the system when the message is logged.</param>
		/// <param name="logMessageId">The message ID of the message that is to be logged. The message is usually one of the messages defined in the audit trail message files of localisation resources.</param>
		/// <param name="logMessageInDefaultLanguage">The message in English.</param>
		/// <param name="logMessageInSystemLanguage">The message in the language defined by the current thread culture.</param>
		/// <param name="experimentId">The experiment ID of the experiment where the audit trail entry was logged.</param>
		/// <param name="experimentName">The experiment name where the audit trail entry was logged.</param>
		public AuditTrailMessage(DateTime logTime, Guid applicationId, AuditTrailContext context, String userId, Int32 logMessageId, String logMessageInDefaultLanguage, String logMessageInSystemLanguage, Int32? experimentId, String experimentName)
		{
			LogTime = logTime;
			Context = context;
            // Builds the wrapper around the application identifier. The converter reads its
            // ApplicationId back out, so this property must not be left null.
            AuditTrailApplicationID = new AuditTrailApplicationID(applicationId);
			UserId = userId;
			MessageId = logMessageId;
			MessageInDefaultLanguage = logMessageInDefaultLanguage;
			MessageInSystemLanguage = logMessageInSystemLanguage;
			ExperimentId = experimentId;
			ExperimentName = experimentName;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="AuditTrailMessage"/> using the supplied parameters.
		/// It is assumed that the message is a constant message defined in one of the audit trail message files.
		/// These messages should be cheaper to create than using the message formats with parameters.
		/// </summary>
		/// <param name="logTime">The UTC time when the message is logged.</param>
        /// <param name="applicationId">The identifier of the application that has logged the audit trail entry.</param>
		/// <param name="context">The context within which the message was logged.</param>
		/// <param name="userId">The user ID of the user using the system when the message is logged.</param>
		/// <param name="logMessageId">The message ID of the message that is to be logged. The message is usually one of the messages defined in the audit trail message files of localisation resources.</param>
		/// <param name="logMessageInDefaultLanguage">The message in English.</param>
		/// <param name="logMessageInSystemLanguage">The message in the language defined by the current thread culture.</param>
		/// <param name="experimentId">The experiment ID of the experiment where the audit trail entry was logged.</param>
		/// <param name="experimentName">The experiment name where the audit trail entry was logged.</param>
		/// <param name="signatureRelated">true if the audit trail message is a signature related message.</param>
		public AuditTrailMessage(DateTime logTime, Guid applicationId, AuditTrailContext context, String userId, Int32 logMessageId,
								 String logMessageInDefaultLanguage, String logMessageInSystemLanguage, Int32? experimentId, String experimentName,
								 Boolean signatureRelated)
			: this(logTime, applicationId, context, userId, logMessageId, logMessageInDefaultLanguage, logMessageInSystemLanguage, experimentId, experimentName)
		{
			// The chained constructor has already set every other field, so only the signature
			// flag remains.
			SignatureRelated = signatureRelated;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="AuditTrailMessage"/> using the supplied parameters.
		/// </summary>
		/// <param name="logTime">The UTC time when the message is logged.</param>
        /// <param name="applicationId">The identifier of the application that has logged the audit trail entry.</param>
		/// <param name="context">The context within which the message was logged.</param>
		/// <param name="userId">The user ID of the user using the system when the message is logged.</param>
		/// <param name="logMessage">The actual message that is to be logged. The message is usually one of the messages defined in the audit trail message files of localisation resources.</param>
		/// <param name="signatureRelated">true if the audit trail message is a signature related message.</param>
		public AuditTrailMessage(DateTime logTime, Guid applicationId, AuditTrailContext context, String userId, RalsatraMessageBase logMessage, Boolean signatureRelated)
		{
			LogTime = logTime;
            AuditTrailApplicationID = new AuditTrailApplicationID(applicationId);
			Context = context;
			UserId = userId;
			LogMessage = logMessage;
			SignatureRelated = signatureRelated;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="AuditTrailMessage"/> using the supplied parameters.
		/// </summary>
		/// <param name="logTime">The UTC time when the message is logged.</param>
        /// <param name="applicationId">The identifier of the application that has logged the audit trail entry.</param>
		/// <param name="context">The context within which the message was logged.</param>
		/// <param name="userId">The user ID of the user using the system when the message is logged.</param>
		/// <param name="logMessage">The actual message that is to be logged. The message is usually one of the messages defined in the audit trail message files of localisation resources.</param>
		/// <param name="experimentId">The experiment ID of the experiment where the audit trail entry was logged.</param>
		/// <param name="experimentName">The experiment name where the audit trail entry was logged.</param>
		/// <param name="signatureRelated">true if the audit trail message is a signature related message.</param>
		public AuditTrailMessage(DateTime logTime, Guid applicationId, AuditTrailContext context, String userId, RalsatraMessageBase logMessage, Int32? experimentId, String experimentName, Boolean signatureRelated)
			: this(logTime, applicationId, context, userId, logMessage, experimentId, experimentName)
		{
			SignatureRelated = signatureRelated;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="AuditTrailMessage"/> using the supplied parameters.
		/// </summary>
		/// <param name="logTime">The UTC time when the message is logged.</param>
        /// <param name="applicationId">The identifier of the application that has logged the audit trail entry.</param>
		/// <param name="context">The context within which the message was logged.</param>
		/// <param name="userId">The user ID of the user using the system when the message is logged.</param>
		/// <param name="logMessage">The actual message that is to be logged. The message is usually one of the messages defined in the audit trail message files of localisation resources.</param>
		/// <param name="experiment">The experiment where the audit trail entry was logged.</param>
		public AuditTrailMessage(DateTime logTime, Guid applicationId, AuditTrailContext context, String userId, RalsatraMessageBase logMessage, Experiment experiment)
		{
			LogTime = logTime;
            AuditTrailApplicationID = new AuditTrailApplicationID(applicationId);
			Context = context;
			UserId = userId;
			LogMessage = logMessage;
			// Throws if experiment is null. Only the ID and the name are copied; the experiment
			// itself is not kept.
			ExperimentId = experiment.Id;
			ExperimentName = experiment.Name;
		}

        /// <summary>
        /// Gets the UTC time when the message was logged.
        /// </summary>
        public virtual DateTime LogTime { get; private set; }
        /// <summary>Gets the string representation of the local time when the message was logged.</summary>
        public String LogTimeString
        {
            // LogTime is expected to be UTC. A value with Kind Unspecified is treated as UTC by
            // ToLocalTime, whereas a value with Kind Local is not shifted at all.
            get { return this.LogTime.ToLocalTime().ToString(CultureInfo.CurrentCulture); }
        }

        /// <summary>
        /// Gets the identifier of the application that has logged the audit trail entry.
        /// </summary>
        public AuditTrailApplicationID AuditTrailApplicationID { get; set; }

		/// <summary>
		/// Gets the context in which the audit trail message was logged.
		/// </summary>
        public virtual AuditTrailContext Context { get; private set; }

		/// <summary>
		/// Gets the user identifier of the user.
		/// </summary>
		public virtual String UserId { get; private set; }

		/// <summary>
		/// Gets a value indicating whether the audit trail message is a signature related message.
		/// </summary>
		public virtual bool SignatureRelated { get; private set; }

		/// <summary>
		/// Gets the ID of the experiment where the message was logged.
		/// </summary>
		public virtual Int32? ExperimentId { get; private set; }

		/// <summary>
		/// Gets the name of the experiment where the message was logged.
		/// </summary>
		public virtual String ExperimentName { get; private set; }

		/// <summary>
		/// Gets the actual message that was logged.
		/// </summary>
		public RalsatraMessageBase LogMessage
		{
			get { return ralsatraMessage; }
			private set
			{
				// A reference check, so assigning the same message object again does not render
				// its texts a second time.
				if (!ReferenceEquals(ralsatraMessage, value))
				{
					ralsatraMessage = value;
                    // A null message leaves MessageId and both texts at their previous values,
                    // which in a fresh instance are zero and null.
                    if (ralsatraMessage != null)
                    {
                        MessageId = ralsatraMessage.MessageId.Id;
                        // The invariant-culture rendering is the one stored as
                        // MessageInDefaultLanguage, so it does not change with the user's culture.
                        MessageInDefaultLanguage = ralsatraMessage.ToString(CultureInfo.InvariantCulture);
                        // The text is fixed in the thread culture at the moment of logging.
                        // Changing the culture later does not update an entry that already exists.
                        MessageInSystemLanguage = ralsatraMessage.ToString(CultureInfo.CurrentCulture);
                    }
				}
			}
		}

		/// <summary>
		/// Gets the ID of the message that was logged.
		/// </summary>
		public virtual Int32 MessageId { get; private set; }

		/// <summary>
		/// Gets the message that was logged, but in the default language of the application, which is English.
		/// </summary>
		public virtual String MessageInDefaultLanguage { get; private set; }

		/// <summary>
		/// Gets the message that was logged, but in the language defined by the current thread culture.
		/// </summary>
		public virtual String MessageInSystemLanguage { get; private set; }

		/// <summary>
		/// Creates a deep clone of this object.
		/// </summary>
		/// <returns>A deep clone of this object</returns>
		new public AuditTrailMessage DeepClone()
		{
			// Hides the base DeepClone only to return the typed result; the copying itself happens
			// in Clone.
			return (AuditTrailMessage)this.Clone();
		}

		/// <summary>
		/// Lets designer serialization recreate an entry through its public constructor, because
		/// every property setter is private.
		/// </summary>
		internal class AuditTrailMessageConverter : TypeConverter
		{
			public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
			{
				if (destinationType == typeof(InstanceDescriptor))
				{
					return true;
				}
				return base.CanConvertTo(context, destinationType);
			}

			public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
			{
				if (destinationType == typeof(InstanceDescriptor))
				{
					// This signature must stay in step with the ten-parameter constructor. If it
					// drifts, GetConstructor returns null and the descriptor cannot build
					// anything.
					ConstructorInfo constructorInfo = typeof(AuditTrailMessage).GetConstructor(
					new Type[] { typeof(DateTime), typeof(Guid), typeof(AuditTrailContext), typeof(string), typeof(int), typeof(string), typeof(string), typeof(int?), typeof(string), typeof(bool) });

					AuditTrailMessage model = (AuditTrailMessage)value;

					// The message is written out as its ID and two texts, never as the message
					// object. A recreated entry therefore has a null LogMessage, but the same ID
					// and texts.
					object[] arguments = new object[] { model.LogTime, model.AuditTrailApplicationID.ApplicationId, model.Context, model.UserId, model.MessageId, model.MessageInDefaultLanguage, model.MessageInSystemLanguage, model.ExperimentId, model.ExperimentName, model.SignatureRelated };

					return new InstanceDescriptor(constructorInfo, arguments);
				}
				return base.ConvertTo(context, culture, value, destinationType);
			}
		}
	}
}
