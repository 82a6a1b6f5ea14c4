/*
 * Holds one tube position with a change-notifying setter and a range rule that the Enterprise
 * Library validation block checks.
 */
using System;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Ralsatra.ApplicationFramework.Foundation.Model;


namespace Ident.ObjectModel.Worklists
{
    [Serializable]
    public class WorklistTube: ObjectModelBase
    {
        #region [ fields ]

        private int _position;

        #endregion

        #region [ ctors.(s ]

        public WorklistTube()
        {
        } 
        #endregion

        #region [ properties ]

        /// <summary>
        /// The lower bound 1 is inclusive and the upper bound is ignored, so 100 has no effect: 0
        /// fails, while 1 and 500 pass. The setter accepts any int, and the rule applies only when
        /// the tube is validated.
        /// </summary>
        [RangeValidator(1, RangeBoundaryType.Inclusive, 100, RangeBoundaryType.Ignore)]
        public virtual int Position
        {
            get { return _position; }
            set 
            {
                if (_position != value)
                {
                    _position = value;
                    OnPropertyChanged("Position");
                }
            }
        } 
        #endregion

        #region [ other ]

        public WorklistTube DeepClone()
        {
            // ReSharper disable once PossibleNullReferenceException
            return (WorklistTube)Clone();
        }
        #endregion

    }
}
