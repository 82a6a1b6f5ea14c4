using System;
using Ralsatra.ApplicationFramework.Foundation.Model;

namespace Ident.ObjectModel.Profiles.Assay
{
    /// <summary>
    /// Base class for arbitrary data connected to target profiles
    /// </summary>
    [Serializable]
    public abstract class TargetPluginDatabase: ObjectModelBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TargetPluginDatabase"/> class.
        /// </summary>
        protected TargetPluginDatabase()
        {           
        }       
    }
}
