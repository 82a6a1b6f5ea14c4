using System;
using Ralsatra.ApplicationFramework.Foundation.Model;
using Ralsatra.ApplicationFramework.Foundation.Utility.Collections;

namespace Ident.ObjectModel.Instrument.Rotor
{
    /// <summary>
    /// An observation set. The retrieval of information about the compensations needed during a run
    /// </summary>
    [Serializable]
    public class ObservationSet : ObjectModelBase
    {
        /// <summary>
        /// Both lists are readonly and created in the constructor, so they are never null.
        /// </summary>
        private readonly IRalsatraObservableList<int> thermalVersions;
        private readonly IRalsatraObservableList<Observation> observations;
        public ObservationSet()
        {
            // The thermal versions are plain ints, so duplicates and order are not checked here.
            this.thermalVersions = new RalsatraObservableList<int>();
            this.observations = new RalsatraObservableList<Observation>();
        }

        /// <summary>
        /// List of thermal versions
        /// </summary>
        public IRalsatraObservableList<int> ThermalVersions => this.thermalVersions;

        /// <summary>
        /// List of Observations
        /// </summary>
        public IRalsatraObservableList<Observation> Observations => this.observations;

        #region Cloning
        /// <summary>
        /// Creates a deep clone of this instance
        /// </summary>
        /// <returns>The asdeeply cloned instance</returns>
        public ObservationSet DeepClone()
        {
            // This casts the base Clone result; whether the Observation items are copied depends
            // on the base.
            return (ObservationSet)Clone();
        }

        /// <summary>
        /// Creates a deep clone without persistence information of this instance
        /// </summary>
        /// <returns>The asdeeply cloned instance</returns>
        public ObservationSet DeepCloneWithoutPersistenceInformation()
        {
            // This is the same as DeepClone, except that the base method leaves out the
            // persistence information.
            return (ObservationSet)CloneWithoutPersistenceInformation();
        }
        #endregion
    }
}
