using System;
using System.Windows.Media;
using Ralsatra.ApplicationFramework.Foundation.Model;

namespace Ident.ObjectModel.DataTypes
{
    /// <summary>
    /// Represents a rgb color.
    /// </summary>
    [Serializable]
    public class RgbColor : ObjectModelBase
    {
        #region Fields
        /// <summary>
        /// Blue part of the color.
        /// </summary>
        private byte blue;

        /// <summary>
        /// Alpha channel of the color.
        /// </summary>
        private byte alpha = 255;

        /// <summary>
        /// Green part of the color.
        /// </summary>
        private byte green;

        /// <summary>
        /// Red part of the color.
        /// </summary>
        private byte red;
        #endregion

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="RgbColor"/> class.
        /// </summary>
        public RgbColor()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RgbColor"/> class.
        /// </summary>
        /// <param name="red">The red part.</param>
        /// <param name="green">The green part.</param>
        /// <param name="blue">The blue part.</param>
        public RgbColor(int red, int green, int blue)
        {
            // Casting to byte keeps only the low 8 bits: 256 becomes 0, 300 becomes 44 and -1
            // becomes 255. Outside a checked context this does not throw.
            this.red = (byte)red;
            this.green = (byte)green;
            this.blue = (byte)blue;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RgbColor"/> class.
        /// </summary>
        /// <param name="red">The red part.</param>
        /// <param name="green">The green part.</param>
        /// <param name="blue">The blue part.</param>
        public RgbColor(byte red, byte green, byte blue)
        {
            // Alpha is not a parameter, so it keeps its default of 255.
            this.red = red;
            this.green = green;
            this.blue = blue;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Gets or sets the red part of the color.
        /// </summary>
        /// <value>The red part of the color.</value>
        public virtual byte Red
        {
            get
            {
                return red;
            }

            set
            {
                if(red != value)
                {
                    red = value;
                    OnPropertyChanged("Red");
                }
            }
        }

        /// <summary>
        /// Gets or sets the green part of the color.
        /// </summary>
        /// <value>The green part of the color.</value>
        public virtual byte Green
        {
            get
            {
                return green;
            }

            set
            {
                if(green != value)
                {
                    green = value;
                    OnPropertyChanged("Green");
                }
            }
        }

        /// <summary>
        /// Gets or sets the blue part of the color.
        /// </summary>
        /// <value>The blue part of the color.</value>
        public virtual byte Blue
        {
            get
            {
                return blue;
            }

            set
            {
                if(blue != value)
                {
                    blue = value;
                    OnPropertyChanged("Blue");
                }
            }
        }

        /// <summary>
        /// Gets or sets the alpha.
        /// </summary>
        /// <value>The alpha.</value>
        public byte Alpha
        {
            get
            {
                return alpha;
            }

            set
            {
                if (alpha != value)
                {
                    alpha = value;
                    OnPropertyChanged("Alpha");
                }
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Converts the RGB color class into a WPF brush.
        /// 
        /// Note: This method can be missused since it does not automatically 
        /// update anything if the RGB values are changed - in that case a new
        /// brush would have to be created.
        /// </summary>
        /// <returns>New WPF System.Windows.Media.SolidColorBrush</returns>
        public Brush ToBrush()
        {
            SolidColorBrush brush = new SolidColorBrush(new Color { A = Alpha, R = Red, G = Green, B = Blue });
            // Freezing makes the brush read-only and usable from threads other than the one that
            // created it. Later changes to this colour do not affect a brush that has already been
            // created.
            brush.Freeze();
            
            return brush;
        }

        /// <summary>
        /// Create new RGB color with all the same values as this object. This new 
        /// object is a deep clone of this object.
        /// </summary>
        /// <returns>new deep cloned RGB color</returns>
        public RgbColor DeepClone()
        {
            return (RgbColor)Clone();
        }
        #endregion
    }
}
