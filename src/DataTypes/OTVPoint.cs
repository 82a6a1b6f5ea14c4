using System;
using Ralsatra.ApplicationFramework.Foundation.Model;

namespace Ident.ObjectModel.DataTypes
{
    /// <summary>
    /// Represents an OTV point.
    /// </summary>    
    [Serializable]
    public class OTVPoint : ObjectModelBase
    {
        #region Fields
        /// <summary>
        /// Required value of point.
        /// </summary>
        private double required;

        /// <summary>
        /// Applied value of point.
        /// </summary>
        private double applied;
        #endregion

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="OTVPoint"/> class.
        /// </summary>
        /// <param name="set">The set.</param>
        /// <param name="applied">The applied.</param>
        public OTVPoint(double set, double applied)
        {
            required = set;
            this.applied = applied;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="OTVPoint"/> class.
        /// </summary>
        public OTVPoint()
        {
        }
        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the required value.
        /// </summary>
        /// <value>The required.</value>
        public double Required
        {
            get
            {
                return required;
            }

            // Unlike the other model types, these setters raise no change notification, so bound
            // views will not refresh when a point is edited in place.
            set
            {
                required = value;
            }
        }

        /// <summary>
        /// Gets or sets the applied value.
        /// </summary>
        /// <value>The applied.</value>
        public double Applied
        {
            get
            {
                return applied;
            }

            set
            {
                applied = value;
            }
        }

        #endregion

        #region Methods
        /// <summary>
        /// Create new OTV point with all the same values as this object. This new 
        /// object is a deep clone of this object.
        /// </summary>
        /// <returns>new deep cloned OTV point</returns>
        public OTVPoint DeepClone()
        {
            return (OTVPoint)Clone();
        }

        /// <summary>
        /// Create new OTV point with all the same values as this object. This new 
        /// object is a deep clone of this object. But repository specific information 
        /// like version, lock and unique id are not copied.
        /// </summary>
        /// <returns>new deep cloned OTV point</returns>
        public OTVPoint DeepCloneWithoutPersistenceInformation()
        {
            return (OTVPoint)CloneWithoutPersistenceInformation();
        }
        #endregion
    }
}
