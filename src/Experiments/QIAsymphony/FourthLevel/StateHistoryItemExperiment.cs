using System;
using Ralsatra.ApplicationFramework.Foundation.Model;

namespace Ident.ObjectModel.Experiments.QIAsymphony.FourthLevel
{
    /// <summary>
    /// Represents a state history item of the QIAsymphony state history node.
    /// </summary>
    [Serializable]
    public class StateHistoryItemExperiment : ObjectModelBase
    {
        #region Fields        
        /// <summary>
        /// Method that was used to change the system state.
        /// </summary>
        private string reason;

        /// <summary>
        /// Initializes a new instance of the <see cref="StateHistoryItemExperiment"/> class.
        /// </summary>
        public StateHistoryItemExperiment()
        {
        }

        /// <summary>
        ///  Error code of the failure.
        /// </summary>
        private string reasonCode;
        #endregion

        #region Properties
        /// <summary>
        /// Gets or sets the reason.
        /// </summary>
        /// <value>The reason.</value>
        public virtual string Reason
        {
            get
            {
                return reason;
            }

            set
            {
                // The notification is raised only when the value differs, which keeps bound views
                // from refreshing on the same reason being set again.
                if (reason != value)
                {
                    reason = value;
                    OnPropertyChanged("Reason");
                }
            }
        }

        /// <summary>
        /// Gets or sets the reason code.
        /// </summary>
        /// <value>The reason code.</value>
        public virtual string ReasonCode
        {
            get
            {
                return reasonCode;
            }

            set
            {
                if (reasonCode != value)
                {
                    reasonCode = value;
                    OnPropertyChanged("ReasonCode");
                }
            }
        }
        #endregion
    }
}
