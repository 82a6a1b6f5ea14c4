using System;
using Ralsatra.ApplicationFramework.Foundation.CustomAttributes;
using Ralsatra.ApplicationFramework.Foundation.Model;

namespace Ident.ObjectModel.Profiles.Assay
{
    /// <summary>
    /// Base class for arbitrary data connected to assay profiles
    /// </summary>
    [Serializable]
    public abstract class AssayPluginDatabase : ObjectModelBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AssayPluginDatabase"/> class.
        /// </summary>
        protected AssayPluginDatabase()
        {           
        }


        /// <summary>
        /// Not persisted; returns this object itself, and a subclass may override it to return a
        /// different instance.
        /// </summary>
        [NotPersisted]
        public virtual AssayPluginDatabase UnproxyInstance
        {
            get { return this; }
        }

    }
}
