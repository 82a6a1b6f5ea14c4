/*
 * Holds kit details as a change-notifying model object: name, ident number, lot number,
 * homogeneity and an expiry date. The expiry is stored as a TimeSpan of ticks and exposed as a
 * DateTime through ExpirationDate.
 */
using System;
using Ralsatra.ApplicationFramework.Foundation.Model;


namespace Ident.ObjectModel.Worklists.WorklistImportExport.QIAsymphony.FourthLevel
{
    [Serializable]
    public class QIAsymphonyKitInformation : ObjectModelBase
    {
        #region [ fields ]

        private string _homogeneity;
        private string _identNo;
        private string _lotNumber;
        private string _name;
        #endregion 

        #region [ ctors.(s) ]
        public QIAsymphonyKitInformation()
        {
        }
        #endregion

        #region [ properties ]

        /// <summary>
        /// This is the only storage for the expiry. The private setter is reached through
        /// ExpirationDate and raises no notification of its own.
        /// </summary>
        public virtual TimeSpan? ExpiryTimeSpan { get; private set; }

        public DateTime? ExpirationDate
        {
            get
            {
                // Rebuilds a DateTime from the stored ticks. A value set with 1000 ticks reads
                // back with 1000 ticks, but its Kind comes back Unspecified whatever it was when
                // set.
                return ExpiryTimeSpan == null ? default(DateTime?) : new DateTime(ExpiryTimeSpan.Value.Ticks);
            }
            set
            {
                // Compares through the getter, and DateTime equality looks only at ticks.
                // Assigning the same instant with a different Kind is therefore no change and
                // raises nothing, and null over null is also no change.
                if (ExpirationDate != value)
                {
                    if (value == null)
                        ExpiryTimeSpan = null;
                    else
                        ExpiryTimeSpan = new TimeSpan(value.Value.Ticks);

                    OnPropertyChanged("ExpirationDate");
                }
            }
        }

        public virtual string Homogeneity
        {
            get { return _homogeneity; }
            set { if (_homogeneity != value) { _homogeneity = value; OnPropertyChanged("Homogeneity"); } }
        }
        public virtual string IdentNo
        {
            get { return _identNo; }
            set { if (_identNo != value) { _identNo = value; OnPropertyChanged("IdentNo"); } }
        }
        public virtual string LotNumber
        {
            get { return _lotNumber; }
            set { if (_lotNumber != value) { _lotNumber = value; OnPropertyChanged("LotNumber"); } }
        }
        public virtual string Name
        {
            get { return _name; }
            set { if (_name != value) { _name = value; OnPropertyChanged("Name"); } }
        }
        #endregion
    }
}
