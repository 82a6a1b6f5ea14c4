/*
 * Pairs a reason text with a reason code as a change-notifying entry; WorklistSample keeps a list
 * of these in StateHistoryItems.
 */
using System;
using Ralsatra.ApplicationFramework.Foundation.Model;


namespace Ident.ObjectModel.Worklists.WorklistImportExport.QIAsymphony.FourthLevel
{
    [Serializable]
    public class QIAsymphonyStateHistoryItem: ObjectModelBase
    {
        #region [ fields ]

        private string _reason;
        private string _reasonCode;

        #endregion

        #region [ ctors.(s) ]
        public QIAsymphonyStateHistoryItem()
        {
            
        }
        #endregion 
        #region [ properties ]

        public virtual string Reason
        {
            get { return _reason; }
            set { if (_reason != value) { _reason = value; OnPropertyChanged("Reason"); } }
        }
        /// <summary>
        /// The code is a plain string, so nothing here checks or parses it, and each setter
        /// notifies only on a real change.
        /// </summary>
        public virtual string ReasonCode
        {
            get { return _reasonCode; }
            set { if (_reasonCode != value) { _reasonCode = value; OnPropertyChanged("ReasonCode"); } }
        }
        #endregion


    }
}
