using System;
using Ralsatra.ApplicationFramework.Foundation.CustomAttributes;
using Ralsatra.ApplicationFramework.Foundation.Model;
using Ralsatra.ApplicationFramework.Foundation.Utility.Collections;

namespace Ident.ObjectModel.DataTypes
{
    /// <summary>
    /// Represents a curve.
    /// </summary>    
    [Serializable]
    public class Curve : ObjectModelBase
    {
        #region Fields
        /// <summary>
        /// List of curve data.
        /// </summary>
        private IRalsatraObservableList<double> data;

        /// <summary>
        /// List of interpolated points on the curve.
        /// </summary>
        private IRalsatraObservableList<double> interpolatedPoints;

        /// <summary>
        /// Calculation precision of the curve.
        /// </summary>
        private double precision;
        #endregion

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="Curve"/> class.
        /// </summary>
        public Curve()
        {
            // Both lists start empty and non-null. Their setters accept null and notify without an
            // equality check.
            data = new RalsatraObservableList<double>();
            interpolatedPoints = new RalsatraObservableList<double>();
        }
        #endregion

        #region Properties
        /// <summary>
        /// Gets or sets the data.
        /// </summary>
        /// <value>The data.</value>
        public virtual IRalsatraObservableList<double> Data
        {
            get
            {
                return data;
            }

            set
            {
                data = value;
                OnPropertyChanged("Data");
            }
        }

        /// <summary>
        /// Gets or sets the interpolated points.
        /// </summary>
        /// <value>The interpolated points.</value>
        public virtual IRalsatraObservableList<double> InterpolatedPoints
        {
            get
            {
                return interpolatedPoints;
            }

            set
            {
                interpolatedPoints = value;
                OnPropertyChanged("InterpolatedPoints");
            }
        }

        /// <summary>
        /// Gets or sets the precision.
        /// </summary>
        /// <value>The precision.</value>
        [NotPersisted]
        public virtual double Precision
        {
            get
            {
                return precision;
            }

            set
            {
                if (precision != value)
                {
                    precision = value;
                    OnPropertyChanged("Precision");
                }
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Create new curve with all the same values as this object. This new 
        /// object is a deep clone of this object.
        /// </summary>
        /// <returns>New deep cloned curve.</returns>
        public Curve DeepClone()
        {
            return (Curve)Clone();
        }
        #endregion
    }
}
