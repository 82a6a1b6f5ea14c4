/*
 * Result modes for external controls: sample, target or both, with None = 0.
 */
using System.ComponentModel.DataAnnotations;

namespace Ident.ObjectModel.DataTypes
{
    public enum ExternalControlsResultMode : int
    {
        None = 0,
        SampleResult = 1,
        TargetResult = 2,
        SampleAndTargetResult = 3
    }
}
