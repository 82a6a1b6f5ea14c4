using System;
using Ralsatra.ApplicationFramework.Foundation.Model;

namespace Ident.ObjectModel.Profiles.Assay
{
    /// <summary>
    /// Base for data attached to samples; it declares no members of its own.
    /// </summary>
    [Serializable]
    public abstract class SamplePluginDatabase : ObjectModelBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SamplePluginDatabase"/> class.
        /// </summary>
        protected SamplePluginDatabase()
        {           
        }       
    }
}
