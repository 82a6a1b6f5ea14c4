using System.Windows;

namespace Ident.ObjectModel.Instrument.Rotor
{
    /// <summary>
    /// Defines an enum for the CoEfficient values
    /// </summary>
    public enum CoefficientType
    {
        /// <summary>
        /// None is value 0, so an unset field of this type reads as None.
        /// </summary>
        None,
        Air,
        Sample
    }

    /// <summary>
    /// Defines an enum for the rotor calibration values
    /// </summary>
    public enum ThermalType
    {
        /// <summary>
        /// None is value 0, the default for an unset field.
        /// </summary>
        None,
        Heating,
        Cooling
    }
}
