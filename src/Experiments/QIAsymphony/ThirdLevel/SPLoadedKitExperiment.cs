using System;
using Ident.ObjectModel.Worklists.WorklistImportExport.QIAsymphony.ThirdLevel;
using Ralsatra.ApplicationFramework.Foundation.Model;

namespace Ident.ObjectModel.Experiments.QIAsymphony.ThirdLevel
{
    /// <summary>
    /// Represents QIAsymphony sample preparation loaded kits.
    /// </summary>    
    [Serializable]
    public class SPLoadedKitExperiment : ObjectModelBase
    {
        #region Fields
        /// <summary>
        /// Expiry date of the kit.
        /// </summary>
        private DateTime? expiryDate;

        /// <summary>
        /// Barcode of the loaded kit.
        /// </summary>
        private string kitBarcode;
        
        /// <summary>
        /// Reference of the loaded kit.
        /// </summary>
        private string kitRef;

        /// <summary>
        /// Product name of the loaded kit.
        /// </summary>
        private string productName;

        /// <summary>
        /// Material number of the loaded kit.
        /// </summary>
        private string materialNumber;

        /// <summary>
        /// Lot number of the loaded kit.
        /// </summary>
        private string lotNumber;
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="SPLoadedKitExperiment"/> class.
        /// </summary>
        public SPLoadedKitExperiment()
        {            
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SPLoadedKitExperiment"/> class.
        /// </summary>
        /// <param name="spLoadedKitNode">The sample preparation loaded kit node.</param>
        public SPLoadedKitExperiment(SamplePrepLoadedKit spLoadedKitNode)
        {
            // The node is dereferenced without a check, so passing null throws
            // NullReferenceException. This differs from SPBatchExperiment, which accepts a null
            // node.
            kitRef = spLoadedKitNode.KitRef;
            kitBarcode = spLoadedKitNode.KitBarcode;
            materialNumber = spLoadedKitNode.MaterialNumber;
            // The expiry date is copied as a nullable value; a kit without a date keeps null
            // rather than DateTime.MinValue.
            expiryDate = spLoadedKitNode.ExpiryDate;
            productName = spLoadedKitNode.ProductName;
            lotNumber = spLoadedKitNode.LotNumber;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Gets or sets the reference of the loaded kit.
        /// </summary>
        /// <value>The reference of the loaded kit.</value>
        public virtual string KitRef
        {
            get
            {
                return kitRef;
            }

            set
            {
                // String comparison is by value and ordinal, so a change that differs only in case
                // still counts as a change and notifies.
                if (kitRef != value)
                {
                    kitRef = value;
                    OnPropertyChanged("KitRef");
                }
            }
        }

        /// <summary>
        /// Gets or sets the barcode of the loaded kit.
        /// </summary>
        /// <value>The barcode of the loaded kit.</value>
        public virtual string KitBarcode
        {
            get
            {
                return kitBarcode;
            }

            set
            {
                if (kitBarcode != value)
                {
                    kitBarcode = value;
                    OnPropertyChanged("KitBarcode");
                }
            }
        }

        /// <summary>
        /// Gets or sets the material number of the loaded kit.
        /// </summary>
        /// <value>The material number of the loaded kit.</value>
        public virtual string MaterialNumber
        {
            get
            {
                return materialNumber;
            }

            set
            {
                if (materialNumber != value)
                {
                    materialNumber = value;
                    OnPropertyChanged("MaterialNumber");
                }
            }
        }

        /// <summary>
        /// Gets or sets the lot number of the loaded kit.
        /// </summary>
        /// <value>The lot number of the loaded kit.</value>
        public virtual string LotNumber
        {
            get
            {
                return lotNumber;
            }

            set
            {
                if (lotNumber != value)
                {
                    lotNumber = value;
                    OnPropertyChanged("LotNumber");
                }
            }
        }

        /// <summary>
        /// Gets or sets the expiry date of the loaded kit.
        /// </summary>
        /// <value>The expiry date of the loaded kit.</value>
        public virtual DateTime? ExpiryDate
        {
            get
            {
                return expiryDate;
            }

            set
            {
                // Null and a set date count as different values, so clearing the date raises the
                // notification.
                if (expiryDate != value)
                {
                    expiryDate = value;
                    OnPropertyChanged("ExpiryDate");
                }
            }
        }

        /// <summary>
        /// Gets or sets the product name of the loaded kit.
        /// </summary>
        /// <value>The product name of the loaded kit.</value>
        public virtual string ProductName
        {
            get
            {
                return productName;
            }

            set
            {
                if (productName != value)
                {
                    productName = value;
                    OnPropertyChanged("ProductName");
                }
            }
        }
        #endregion
    }
}
