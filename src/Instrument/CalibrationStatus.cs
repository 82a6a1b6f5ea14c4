namespace Ident.ObjectModel.Instrument
{
    /// <summary>
    /// Defines the calibration status of an instrument
    /// </summary>
    public enum CalibrationStatus
    {
        /// <summary>
        /// No status exists.
        /// </summary>
        None,

        /// <summary>
        /// The instrument is calibrated.
        /// </summary>
        Calibrated,

        /// <summary>
        /// The instrument is not calibrated.
        /// </summary>
        NotCalibrated
    };
}
