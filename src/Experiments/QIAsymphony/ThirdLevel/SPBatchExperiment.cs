using System;
using Ident.ObjectModel.DataTypes;
using Ident.ObjectModel.Experiments.QIAsymphony.FourthLevel;
using Ident.ObjectModel.Worklists.WorklistImportExport.QIAsymphony.ThirdLevel;
using Ralsatra.ApplicationFramework.Foundation.Model;
using Ralsatra.ApplicationFramework.Foundation.Utility.Collections;

namespace Ident.ObjectModel.Experiments.QIAsymphony.ThirdLevel
{
    /// <summary>
    /// Represents QIAsymphony sample preparation batches.
    /// </summary>                                                   
    [Serializable]
    public class SPBatchExperiment : ObjectModelBase
    {
        #region Fields
        /// <summary>
        /// ID of the batch.
        /// </summary>
        private string batchId;

        /// <summary>
        /// End time of the batch.
        /// </summary>
        private DateTime? endBatchTime;

        /// <summary>
        /// Kit Information  of the QIASymphony batch.
        /// </summary>
        private IRalsatraObservableList<KitInformationExperiment> kitInformationList;

        /// <summary>
        /// QIX System messages received during the batch.
        /// </summary>
        private IRalsatraObservableList<MessageExperiment> messageList;

        /// <summary>
        /// Run mode of sample preparation.
        /// </summary>
        private QIAsymphonyRunMode spRunMode;

        /// <summary>
        /// Start time of the batch.
        /// </summary>
        private DateTime? startBatchTime;

        /// <summary>
        /// Name of the user who ordered the batch.
        /// </summary>
        private string userNameOrdered;

        /// <summary>
        /// Name of the user who started the batch.
        /// </summary>
        private string userNameStarted;
        #endregion

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="SPBatchExperiment"/> class.
        /// </summary>
        public SPBatchExperiment()
        {
            // Both lists are created before any other work, so KitInformation and Messages are
            // never null on a new instance, even when nothing gets added to them.
            kitInformationList = new RalsatraObservableList<KitInformationExperiment>();
            messageList = new RalsatraObservableList<MessageExperiment>();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SPBatchExperiment"/> class.
        /// </summary>
        /// <param name="spBatchNodeWorklist">The sample preparation batch node worklist.</param>
        public SPBatchExperiment(SamplePrepBatch spBatchNodeWorklist)
        {
            // The lists are created before the null check, so a batch built from a null worklist
            // node still has empty, usable lists.
            kitInformationList = new RalsatraObservableList<KitInformationExperiment>();
            messageList = new RalsatraObservableList<MessageExperiment>();
            // A null worklist node leaves every scalar field at its default: null strings, null
            // times and the default run mode.
            if (spBatchNodeWorklist != null)
            {
                // Fields are assigned directly rather than through the properties, so no change
                // notifications are raised while the batch is being built.
                batchId = spBatchNodeWorklist.BatchId;
                endBatchTime = spBatchNodeWorklist.EndBatchTime;
                spRunMode = spBatchNodeWorklist.SPRunMode;
                startBatchTime = spBatchNodeWorklist.StartBatchTime;
                userNameOrdered = spBatchNodeWorklist.UserNameOrdered;
                userNameStarted = spBatchNodeWorklist.UserNameStarted;

                // A missing kit information node gives an empty list, not a null one.
                if (spBatchNodeWorklist.KitInformation != null)
                {
                    // Each worklist node is wrapped in a new KitInformationExperiment, in the
                    // worklist's order; the experiment holds no reference to the worklist list.
                    foreach (var kitInformationNode in spBatchNodeWorklist.KitInformation)
                    {
                        kitInformationList.Add(new KitInformationExperiment(kitInformationNode));
                    }
                }

                // A missing message node gives an empty list, the same as kit information.
                if (spBatchNodeWorklist.Messages != null)
                {
                    foreach (var messageNode in spBatchNodeWorklist.Messages)
                    {
                        // Messages keep the worklist's order, and duplicates are added as they
                        // come; nothing here removes them.
                        messageList.Add(new MessageExperiment(messageNode));
                    }
                }
            }
        }
        #endregion

        #region Properties
        /// <summary>
        /// Gets or sets the batch identifier.
        /// </summary>
        /// <value>The batch identifier.</value>
        public virtual string BatchId
        {
            get
            {
                return batchId;
            }

            set
            {
                // The notification is raised only when the value really changes, so assigning the
                // same value again does not refresh bound views.
                if (batchId != value)
                {
                    batchId = value;
                    OnPropertyChanged("BatchId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the end time of the batch.
        /// </summary>
        /// <value>The end time of the batch.</value>
        public virtual DateTime? EndBatchTime
        {
            get
            {
                return endBatchTime;
            }

            set
            {
                // Nullable comparison: going from null to a time, or from a time to null, counts
                // as a change and raises the notification.
                if (endBatchTime != value)
                {
                    endBatchTime = value;
                    OnPropertyChanged("EndBatchTime");
                }
            }
        }

        /// <summary>
        /// Gets or sets the sample preparation processing mode that is stored in the worklist.
        /// </summary>
        /// <value>The sp run mode.</value>
        public virtual QIAsymphonyRunMode SPRunMode
        {
            get
            {
                return spRunMode;
            }

            set
            {
                if (spRunMode != value)
                {
                    spRunMode = value;
                    OnPropertyChanged("SPRunMode");
                }
            }
        }

        /// <summary>
        /// Gets or sets the start time of the batch.
        /// </summary>
        /// <value>The start time of the batch.</value>
        public virtual DateTime? StartBatchTime
        {
            get
            {
                return startBatchTime;
            }

            set
            {
                if (startBatchTime != value)
                {
                    startBatchTime = value;
                    OnPropertyChanged("StartBatchTime");
                }
            }
        }

        /// <summary>
        /// Gets or sets the name of the ordered user.
        /// </summary>
        /// <value>The name of the ordered user.</value>
        public virtual string UserNameOrdered
        {
            get
            {
                return userNameOrdered;
            }

            set
            {
                if (userNameOrdered != value)
                {
                    userNameOrdered = value;
                    OnPropertyChanged("UserNameOrdered");
                }
            }
        }

        /// <summary>
        /// Gets or sets the name of the started user.
        /// </summary>
        /// <value>The name of the started user.</value>
        public virtual string UserNameStarted
        {
            get
            {
                return userNameStarted;
            }

            set
            {
                if (userNameStarted != value)
                {
                    userNameStarted = value;
                    OnPropertyChanged("UserNameStarted");
                }
            }
        }

        /// <summary>
        /// Gets or sets the list of kit informations.
        /// </summary>
        /// <value>The list of kit informations.</value>
        public virtual IRalsatraObservableList<KitInformationExperiment> KitInformation
        {
            get
            {
                return kitInformationList;
            }

            // The setter is protected, so callers change the contents of the list rather than
            // replace it. Replacing it always raises the notification, even when the same instance
            // is assigned again.
            protected set
            {
                kitInformationList = value;
                OnPropertyChanged("KitInformation");
            }
        }

        /// <summary>
        /// Gets or sets the list of messages.
        /// </summary>
        /// <value>The list of messages.</value>
        public virtual IRalsatraObservableList<MessageExperiment> Messages
        {
            get
            {
                return messageList;
            }

            // As with KitInformation, replacing the list always notifies and does no equality
            // check. A null value is stored as it is.
            protected set
            {
                messageList = value;
                OnPropertyChanged("Messages");
            }
        }
        #endregion
    }
}
