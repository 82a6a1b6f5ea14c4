/*
 * Describes one loaded kit as a change-notifying model object: reference, barcode, material
 * number, lot number, product name and expiry. The expiry is stored as a TimeSpan of ticks and
 * exposed as a DateTime through ExpiryDate.
 */
using System;
using Ralsatra.ApplicationFramework.Foundation.Model;


namespace Ident.ObjectModel.Worklists.WorklistImportExport.QIAsymphony.ThirdLevel
{
    [Serializable]
    public class SamplePrepLoadedKit:ObjectModelBase
    {
        #region [ fields ]

        private string _kitRef;
        private string _kitBarcode;
        private string _lotNumber;
        private string _materialNumber;
        private string _productName;
        #endregion

        #region [ ctors.(s) ]

        public SamplePrepLoadedKit()
        {
        } 
        #endregion

        #region [ properties ]

        public virtual string KitRef
        {
            get { return _kitRef; }
            set { if (_kitRef != value) { _kitRef = value; OnPropertyChanged("KitRef"); } }
        }
        public virtual string KitBarcode
        {
            get { return _kitBarcode; }
            set { if (_kitBarcode != value) { _kitBarcode = value; OnPropertyChanged("KitBarcode"); } }
        }
        public virtual string MaterialNumber
        {
            get { return _materialNumber; }
            set { if (_materialNumber != value) { _materialNumber = value; OnPropertyChanged("MaterialNumber"); } }
        }
        public virtual string LotNumber
        {
            get { return _lotNumber; }
            set { if (_lotNumber != value) { _lotNumber = value; OnPropertyChanged("LotNumber"); } }
        }

        /// <summary>
        /// This is the only storage for the expiry; its private setter is used by ExpiryDate and
        /// raises no notification itself.
        /// </summary>
        public virtual TimeSpan? ExpiryTimeSpan { get; private set; }

        public DateTime? ExpiryDate
        {
            // Rebuilds the DateTime from the stored ticks. A value set with 5000 ticks reads back
            // with 5000 ticks, but with Kind Unspecified whatever it was when set.
            get { return ExpiryTimeSpan == null ? default(DateTime?) : new DateTime(ExpiryTimeSpan.Value.Ticks); }
            set
            {
                // Compares through the getter, and DateTime equality ignores Kind. The same
                // instant given in a different Kind is therefore no change, null over null is no
                // change, and only a real change notifies.
                if (ExpiryDate != value)
                {
                    if (value == null)
                        ExpiryTimeSpan = null;
                    else
                        ExpiryTimeSpan = new TimeSpan(value.Value.Ticks);

                    OnPropertyChanged("ExpiryDate");
                }
            }
        }
        public virtual string ProductName
        {
            get { return _productName; }
            set { if (_productName != value) { _productName = value; OnPropertyChanged("ProductName"); } }
        }
        #endregion


    }
}
