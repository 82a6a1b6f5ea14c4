using System;
using Ralsatra.ApplicationFramework.Foundation.Model;

namespace Ident.ObjectModel.DataTypes
{
    /// <summary>
    /// Represents a curve visualization.
    /// </summary>
    [Serializable]
    public class CurveVisualization : ObjectModelBase
    {
        #region Fields
        /// <summary>
        /// Color of the curve.
        /// </summary>
        private RgbColor color;

        /// <summary>
        /// Style of the curve.
        /// </summary>
        private CurveStyle style;
        #endregion

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="CurveVisualization"/> class.
        /// </summary>
        public CurveVisualization()
        {
        }
        #endregion

        #region Properties
        /// <summary>
        /// Gets or sets the color.
        /// </summary>
        /// <value>The color.</value>
        public virtual RgbColor Color
        {
            get
            {
                return color;
            }

            set
            {
                // RgbColor does not override ==, so this is a reference comparison: a new RgbColor
                // with the same channels still counts as a change and notifies.
                if(color != value)
                {
                    color = value;
                    OnPropertyChanged("Color");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the style.
        /// </summary>
        /// <value>The style.</value>
        public virtual CurveStyle Style
        {
            get
            {
                return style;
            }

            set
            {
                if(style != value)
                {
                    style = value;
                    OnPropertyChanged("Style");
                }
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Create new CurveVisualization with all the same values as this object. This new 
        /// object is a deep clone of this object.
        /// </summary>
        /// <returns>new deep cloned CurveVisualization.</returns>
        public CurveVisualization DeepClone()
        {
            // Whether Color is copied or shared by the clone depends on ObjectModelBase.Clone.
            return (CurveVisualization)Clone();
        }

        /// <summary>
        /// Create new CurveVisualization with all the same values as this object. This new 
        /// object is a deep clone of this object. But repository specific information 
        /// like version, lock and unique id are not copied.
        /// </summary>
        /// <returns>new deep cloned CurveVisualization.</returns>
        public CurveVisualization DeepCloneWithoutPersistenceInformation()
        {
            return (CurveVisualization)CloneWithoutPersistenceInformation();
        }
        #endregion
    }
}
