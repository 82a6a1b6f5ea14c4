using System.ComponentModel.DataAnnotations;

namespace Ident.ObjectModel.DataTypes
{
    /// <summary>
    /// None is 0, so an unset curve is neither valid nor invalid.
    /// </summary>
    public enum CurveStatus : int
    {
        None = 0,

        /// <summary>
        /// passed
        /// </summary>
        Valid = 1,

        /// <summary>
        /// not passed
        /// </summary>
        Invalid = 2,        
    }
}
