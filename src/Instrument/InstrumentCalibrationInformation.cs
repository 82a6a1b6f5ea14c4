/*
 * Holds an instrument's calibration status, the date of its next calibration and a free-text
 * comment. Each setter stores a value and raises a change notification through the base class only
 * when the value differs from the one already held. Repeated assignments of the same value
 * therefore stay silent.
 */
using System;
using Ralsatra.ApplicationFramework.Foundation.Model;

namespace Ident.ObjectModel.Instrument
{
    /// <summary>
    /// Information holder for instrument calibration status
    /// </summary>
    [Serializable]
    public class InstrumentCalibrationInformation : ObjectModelBase
    {
        private CalibrationStatus calibrationStatus;
        private DateTime? nextCalibration;
        private string calibrationComment;

        public InstrumentCalibrationInformation()
        {
            // A new instance starts with status None and no next date, so it reads as not yet
            // calibrated until a value is set.
            this.calibrationStatus = CalibrationStatus.None;
            this.nextCalibration = null;
        }

        /// <summary>
        /// Calibration status of the instrument
        /// </summary>
        public CalibrationStatus CalibrationStatus
        {
            get => this.calibrationStatus;
            set
            {
                if (this.calibrationStatus != value)
                {
                    this.calibrationStatus = value;
                    OnPropertyChanged("CalibrationStatus");
                }
            }
        }

        /// <summary>
        /// Date of next calibration
        /// </summary>
        public DateTime? NextCalibration
        {
            get => this.nextCalibration;
            set
            {
                // The lifted comparison treats null against a date as different and null against
                // null as equal, so clearing an already empty date raises no notification.
                if (this.nextCalibration != value)
                {
                    this.nextCalibration = value;
                    OnPropertyChanged("NextCalibration");
                }
            }
        }

        /// <summary>
        /// Comment can show, what chapter of instrument calibration is due
        /// </summary>
        public string CalibrationComment
        {
            get => this.calibrationComment;
            set
            {
                if (this.calibrationComment != value)
                {
                    this.calibrationComment = value;
                    OnPropertyChanged("CalibrationComment");
                }
            }
        }
    }
}
