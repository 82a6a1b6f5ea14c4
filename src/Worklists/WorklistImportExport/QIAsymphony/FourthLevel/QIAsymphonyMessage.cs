/*
 * Holds one message as a change-notifying model object: a numeric id, its text, an optional
 * timestamp and a command name. Each setter notifies only when the value differs.
 */
using System;
using Ralsatra.ApplicationFramework.Foundation.Model;


namespace Ident.ObjectModel.Worklists.WorklistImportExport.QIAsymphony.FourthLevel
{
    [Serializable]
    public class QIAsymphonyMessage: ObjectModelBase
    {
        #region [ fields ]

        private int _messageId;
        private string _messageText;
        private DateTime? _timestamp;
        private string _commandName;
        #endregion


        #region [ ctors.(s) ]
        public QIAsymphonyMessage()
        {
        }
        #endregion 
        #region [ properties ]

        public virtual int MessageId
        {
            get { return _messageId; }
            set { if (_messageId != value) { _messageId = value; OnPropertyChanged("MessageId"); } }
        }
        public virtual string MessageText
        {
            get { return _messageText; }
            set { if (_messageText != value) { _messageText = value; OnPropertyChanged("MessageText"); } }
        }
        /// <summary>
        /// Nullable comparison counts null over null as equal, so no notification is raised.
        /// Changing between null and any time, in either direction, does raise one.
        /// </summary>
        public virtual DateTime? Timestamp
        {
            get { return _timestamp; }
            set { if (_timestamp != value) { _timestamp = value; OnPropertyChanged("Timestamp"); } }
        }

        public virtual string CommandName
        {
            get { return _commandName; }
            set { if (_commandName != value) { _commandName = value; OnPropertyChanged("CommandName"); } }
        }
        #endregion


    }
}
