using System;
using Ident.ObjectModel.Worklists.WorklistImportExport.QIAsymphony.FourthLevel;
using Ralsatra.ApplicationFramework.Foundation.Model;

namespace Ident.ObjectModel.Experiments.QIAsymphony.FourthLevel
{
    /// <summary>
    /// Represents a QIASymphony messages.
    /// </summary>    
    [Serializable]
    public class MessageExperiment : ObjectModelBase
    {
        #region Fields        
        /// <summary>
        /// Name of the computer command.
        /// </summary>
        private string commandName;

        /// <summary>
        /// ID of the message.
        /// </summary>
        private int messageId;

        /// <summary>
        /// Content of the message.
        /// </summary>
        private string messageText;

        /// <summary>
        /// Timestamp of the event.
        /// </summary>
        private DateTime? timestamp;
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="MessageExperiment"/> class.
        /// </summary>
        public MessageExperiment()
        {            
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MessageExperiment"/> class.
        /// </summary>
        /// <param name="messageNode">The message node.</param>
        public MessageExperiment(QIAsymphonyMessage messageNode)
        {
            // A null node throws NullReferenceException. MessageId is a plain int, so a node
            // without an id gives whatever value the node holds, with no null marker.
            messageId = messageNode.MessageId;
            messageText = messageNode.MessageText;
            timestamp = messageNode.Timestamp;
            commandName = messageNode.CommandName;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Gets or sets the message id.
        /// </summary>
        /// <value>The message id.</value>
        public virtual int MessageId
        {
            get
            {
                return messageId;
            }

            set
            {
                // Integer comparison; setting the same id again raises no notification.
                if (messageId != value)
                {
                    messageId = value;
                    OnPropertyChanged("MessageId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the text of the message.
        /// </summary>
        /// <value>The message text.</value>
        public virtual string MessageText
        {
            get
            {
                return messageText;
            }

            set
            {
                if (messageText != value)
                {
                    messageText = value;
                    OnPropertyChanged("MessageText");
                }
            }
        }

        /// <summary>
        /// Gets or sets the timestamp.
        /// </summary>
        /// <value>The timestamp.</value>
        public virtual DateTime? Timestamp
        {
            get
            {
                return timestamp;
            }

            set
            {
                // Null and a set timestamp count as different values, so clearing the timestamp
                // notifies.
                if (timestamp != value)
                {
                    timestamp = value;
                    OnPropertyChanged("Timestamp");
                }
            }
        }

        /// <summary>
        /// Gets or sets the name of the command.
        /// </summary>
        /// <value>The name of the command.</value>
        public virtual string CommandName
        {
            get
            {
                return commandName;
            }

            set
            {
                if (commandName != value)
                {
                    commandName = value;
                    OnPropertyChanged("CommandName");
                }
            }
        }
        #endregion
    }
}
