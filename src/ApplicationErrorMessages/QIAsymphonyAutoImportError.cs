using System;
using Ralsatra.ApplicationFramework.Foundation.Model;
using Ralsatra.ApplicationFramework.Foundation;
using Ralsatra.ApplicationFramework.Internationalization;

namespace Ident.ObjectModel.ApplicationErrorMessages
{
    /// <summary>
    /// This records one failed automatic import: a localized message text, its message ID, the
    /// file, the time and the owning application.
    /// </summary>
    [Serializable]
    public class QIAsymphonyAutoImportError : ObjectModelBase
    {
        private string errorMessage;
        private string failedFilePath;
        private DateTime qiaSymphonyAutoImportRuntime;
        private int errorMessageId;
        private Guid applicationId;

        public QIAsymphonyAutoImportError()
        {
        }

        /// <summary>
        /// A null errorMessage throws here, because the message is read before anything else is
        /// stored.
        /// </summary>
        public QIAsymphonyAutoImportError(RalsatraMessageBase errorMessage, DateTime qiasymphonyAutoImportRuntime, string failedFilePath, Guid applicationId)
        {
            // The message is stored as UI text, localized at the time of construction, together
            // with its numeric ID, so the ID can find the message again later.
            ErrorMessage = errorMessage.ToStringUI();
            // The setters run, so each value raises a change notification during construction.
            QIAsymphonyAutoImportRuntime = qiasymphonyAutoImportRuntime;
            FailedFilePath = failedFilePath;
            ErrorMessageId = errorMessage.MessageId.Id;
            ApplicationId = applicationId;
        }

        /// <summary>
        /// Gets or sets the error message.
        /// </summary>
        /// <value>
        /// The error message.
        /// </value>
        public string ErrorMessage
        {
            get => this.errorMessage;
            set
            {
                if (this.errorMessage != value)
                {
                    this.errorMessage = value;

                    this.OnPropertyChanged("ErrorMessage");
                }
            }
        }

        /// <summary>
        /// Gets or sets the failed file path.
        /// </summary>
        /// <value>
        /// The failed file path.
        /// </value>
        public string FailedFilePath
        {
            get => this.failedFilePath;
            set
            {
                if (this.failedFilePath != value)
                {
                    this.failedFilePath = value;

                    this.OnPropertyChanged("FailedFilePath");
                }
            }
        }

        /// <summary>
        /// Gets or sets the QIAsymphony auto import runtime.
        /// </summary>
        /// <value>
        /// The QIAsymphony auto import runtime.
        /// </value>
        public DateTime QIAsymphonyAutoImportRuntime
        {
            get => this.qiaSymphonyAutoImportRuntime;
            set
            {
                // DateTime comparison ignores Kind, so the same ticks in UTC and local time count
                // as unchanged.
                if (this.qiaSymphonyAutoImportRuntime != value)
                {
                    this.qiaSymphonyAutoImportRuntime = value;

                    this.OnPropertyChanged("QIAsymphonyAutoImportRuntime");
                }
            }
        }

        /// <summary>
        /// Gets or sets the error message id.
        /// </summary>
        /// <value>The error message id.</value>
        public int ErrorMessageId
        {
            get => this.errorMessageId;
            set
            {
                if (this.errorMessageId != value)
                {
                    this.errorMessageId = value;

                    this.OnPropertyChanged("ErrorMessageId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the application id.
        /// </summary>
        /// <value>
        /// The application id.
        /// </value>
        public Guid ApplicationId
        {
            get => this.applicationId;
            set
            {
                if (this.applicationId != value)
                {
                    this.applicationId = value;

                    this.OnPropertyChanged("ApplicationId");
                }
            }
        }
    }
}
