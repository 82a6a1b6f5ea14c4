/*
 * Abstract serializable base for target core analysis profiles; its one member casts the inherited
 * CloneWithoutPersistenceInformation result back to this type.
 */
using System;
using Ralsatra.ApplicationFramework.Foundation.Model;

namespace Ident.ObjectModel.Profiles.Assay.Analysis
{
    [Serializable]
    public abstract class TargetCoreAnalysisProfileBase : ObjectModelBase
    {
        public TargetCoreAnalysisProfileBase DeepCloneWithoutPersistenceInformation()
        {
            return (TargetCoreAnalysisProfileBase)CloneWithoutPersistenceInformation();
        }
    }
}
