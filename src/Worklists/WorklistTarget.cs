/*
 * Holds one target of a worklist sample: a target profile name, a concentration and an observable
 * list of tube positions. Setters notify only on change. WorklistSample.GetTubePositionsOfSample
 * combines the TubePositions of all of a sample's targets, removing repeats across them.
 */
using System;
using Ralsatra.ApplicationFramework.Foundation.Model;
using Ralsatra.ApplicationFramework.Foundation.Utility.Collections;

namespace Ident.ObjectModel.Worklists
{
    [Serializable]
    public class WorklistTarget: ObjectModelBase
    {
        #region [ fields ]

        private string _targetProfileName;
        private IRalsatraObservableList<int> _tubePositions;
        private double _concentration;

        #endregion

        #region [ ctors.(s) ]

        public WorklistTarget()
        {
            // The position list starts empty, so a new target contributes no positions until some
            // are added.
            _tubePositions = new RalsatraObservableList<int>();
        } 
        #endregion

        #region [ properties ]

        public virtual string TargetProfileName
        {
            get { return _targetProfileName; }
            set 
            {
                if (_targetProfileName != value)
                {
                    _targetProfileName = value;
                    OnPropertyChanged("TargetProfileName");
                }
            }
        }

        public virtual IRalsatraObservableList<int> TubePositions
        {
            get { return _tubePositions; }
            protected set 
            {
                // The comparison is by reference. Assigning the same instance raises nothing,
                // while a different list with equal contents still replaces this one and notifies.
                if (_tubePositions != value)
                {
                    _tubePositions = value;
                    OnPropertyChanged("TubePositions");
                }
            }
        }

        public virtual double Concentration
        {
            get { return _concentration; }
            set
            {
                // The != check means assigning NaN notifies on every assignment, because NaN never
                // equals itself.
                if (_concentration != value)
                {
                    _concentration = value;
                    OnPropertyChanged("Concentration");
                }
            }
        }


        #endregion

        #region [ other ]

        /// <summary>
        /// Only casts the base Clone() result; whether the position list is copied or shared is
        /// decided by that base method.
        /// </summary>
        public WorklistTarget DeepClone()
        {
            // ReSharper disable once PossibleNullReferenceException
            return (WorklistTarget)Clone();
        }

        public WorklistTarget DeepCloneWithoutPersistenceInformation()
        {
            // ReSharper disable once PossibleNullReferenceException
            return (WorklistTarget)CloneWithoutPersistenceInformation();
        }

        #endregion


    }
}
