using System;
using Ident.ObjectModel.Worklists.WorklistImportExport.QIAsymphony.FourthLevel;
using Ralsatra.ApplicationFramework.Foundation.Model;

namespace Ident.ObjectModel.Experiments.QIAsymphony.FourthLevel
{
    /// <summary>
    /// Represents QIASymphony kit information.
    /// </summary>    
    [Serializable]
    public class KitInformationExperiment : ObjectModelBase
    {
        #region Fields
        /// <summary>
        /// Expiration date of the consumables kit.
        /// </summary>
        private DateTime? expirationDate;

        /// <summary>
        /// Indicator for homogeneity of the consumables kit.
        /// </summary>
        private string homogeneity;

        /// <summary>
        /// Ident number of the consumables kit.
        /// </summary>
        private string identNo;

        /// <summary>
        /// Lot number of the consumables kit.
        /// </summary>
        private string lotNumber;

        /// <summary>
        /// Name of the consumables kit
        /// </summary>
        private string name;
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="KitInformationExperiment"/> class.
        /// </summary>
        public KitInformationExperiment()
        {            
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="KitInformationExperiment"/> class.
        /// </summary>
        /// <param name="kitInformationNode">The kit information node.</param>
        public KitInformationExperiment(QIAsymphonyKitInformation kitInformationNode)
        {
            // The node is dereferenced without a check, so a null node throws
            // NullReferenceException. Every field is copied as it stands, with no trimming or
            // validation.
            expirationDate = kitInformationNode.ExpirationDate;
            homogeneity = kitInformationNode.Homogeneity;
            identNo = kitInformationNode.IdentNo;
            lotNumber = kitInformationNode.LotNumber;
            name = kitInformationNode.Name;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Gets or sets the expiration date.
        /// </summary>
        /// <value>The expiration date.</value>
        public virtual DateTime? ExpirationDate
        {
            get
            {
                return expirationDate;
            }

            set
            {
                // Nullable comparison: setting or clearing the expiration date counts as a change.
                if (expirationDate != value)
                {
                    expirationDate = value;
                    OnPropertyChanged("ExpirationDate");
                }
            }
        }

        /// <summary>
        /// Gets or sets the homogeneity.
        /// </summary>
        /// <value>The homogeneity.</value>
        public virtual string Homogeneity
        {
            get
            {
                return homogeneity;
            }

            set
            {
                // Homogeneity is kept as a raw string; nothing here interprets it.
                if (homogeneity != value)
                {
                    homogeneity = value;
                    OnPropertyChanged("Homogeneity");
                }
            }
        }

        /// <summary>
        /// Gets or sets the ident no.
        /// </summary>
        /// <value>The ident no.</value>
        public virtual string IdentNo
        {
            get
            {
                return identNo;
            }

            set
            {
                if (identNo != value)
                {
                    identNo = value;
                    OnPropertyChanged("IdentNo");
                }
            }
        }

        /// <summary>
        /// Gets or sets the lot number.
        /// </summary>
        /// <value>The lot number.</value>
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
        /// Gets or sets the name.
        /// </summary>
        /// <value>The name.</value>
        public virtual string Name
        {
            get
            {
                return name;
            }

            set
            {
                if (name != value)
                {
                    name = value;
                    OnPropertyChanged("Name");
                }
            }
        }
        #endregion
    }
}
