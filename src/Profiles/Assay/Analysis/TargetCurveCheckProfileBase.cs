/*
 * Abstract serializable base for target curve check profiles; its one member casts the inherited
 * CloneWithoutPersistenceInformation result back to this type.
 */
using System;
using Ralsatra.ApplicationFramework.Foundation.Model;

namespace Ident.ObjectModel.Profiles.Assay.Analysis
{
    [Serializable]
    public abstract class TargetCurveCheckProfileBase : ObjectModelBase
    {
        public TargetCurveCheckProfileBase DeepCloneWithoutPersistenceInformation()
        {
            return (TargetCurveCheckProfileBase)CloneWithoutPersistenceInformation();
        }
    }
}
