/*
 * Describes one batch as a change-notifying model object: batch id, run mode, start and end times,
 * the users who ordered and started it, and two observable lists, one of kit information and one
 * of messages. Scalar setters notify only on change. The two list setters replace the list
 * outright and always notify.
 */
using System;
using Ident.ObjectModel.DataTypes;
using Ident.ObjectModel.Worklists.WorklistImportExport.QIAsymphony.FourthLevel;
using Ralsatra.ApplicationFramework.Foundation.Model;
using Ralsatra.ApplicationFramework.Foundation.Utility.Collections;

namespace Ident.ObjectModel.Worklists.WorklistImportExport.QIAsymphony.ThirdLevel
{
    [Serializable]
    public class SamplePrepBatch:ObjectModelBase
    {
        #region [ fields ]

        private IRalsatraObservableList<QIAsymphonyKitInformation> _kitInformationList;
        private IRalsatraObservableList<QIAsymphonyMessage> _messageList;
        private string _batchId;
        private DateTime? _endBatchTime;
        private QIAsymphonyRunMode _spRunMode;
        private DateTime? _startBatchTime;
        private string _userNameOrdered;
        private string _userNameStarted;
        #endregion

        #region [ ctors.(s) ]
        public SamplePrepBatch()
        {
            // Both lists start empty, so a new batch can be filled by adding items without
            // assigning lists first.
            _kitInformationList = new RalsatraObservableList<QIAsymphonyKitInformation>();
            _messageList = new RalsatraObservableList<QIAsymphonyMessage>();
        }
        #endregion 

        #region [ properties ]

        public virtual string BatchId
        {
            get { return _batchId; }
            set { if (_batchId != value) { _batchId = value; OnPropertyChanged("BatchId"); } }
        }
        /// <summary>
        /// No check ties this to StartBatchTime, so either time may be null or set independently of
        /// the other.
        /// </summary>
        public virtual DateTime? EndBatchTime
        {
            get { return _endBatchTime; }
            set { if (_endBatchTime != value) { _endBatchTime = value; OnPropertyChanged("EndBatchTime"); } }
        }
        public virtual QIAsymphonyRunMode SPRunMode
        {
            get { return _spRunMode; }
            set { if (_spRunMode != value) { _spRunMode = value; OnPropertyChanged("SPRunMode"); } }
        }
        public virtual DateTime? StartBatchTime
        {
            get { return _startBatchTime; }
            set { if (_startBatchTime != value) { _startBatchTime = value; OnPropertyChanged("StartBatchTime"); } }
        }
        public virtual string UserNameOrdered
        {
            get { return _userNameOrdered; }
            set { if (_userNameOrdered != value) { _userNameOrdered = value; OnPropertyChanged("UserNameOrdered"); } }
        }
        public virtual string UserNameStarted
        {
            get { return _userNameStarted; }
            set { if (_userNameStarted != value) { _userNameStarted = value; OnPropertyChanged("UserNameStarted"); } }
        }
        public virtual IRalsatraObservableList<QIAsymphonyKitInformation> KitInformation
        {
            get { return _kitInformationList; }
            // The setter has no equality check and accepts null, so assigning the same list still
            // notifies. Code holding the old list reference will not see the new one; the same
            // applies to Messages.
            set { _kitInformationList = value; OnPropertyChanged("KitInformation"); }
        }
        public virtual IRalsatraObservableList<QIAsymphonyMessage> Messages
        {
            get { return _messageList; }
            set { _messageList = value; OnPropertyChanged("Messages"); }
        }
        #endregion
    }
}
