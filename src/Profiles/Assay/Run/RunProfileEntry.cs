/*
 * Abstract serializable root for run profile entries; its protected constructor allows only
 * subclasses to be instantiated.
 */
using System;
using Ralsatra.ApplicationFramework.Foundation.Model;

namespace Ident.ObjectModel.Profiles.Assay.Run
{
    [Serializable]
    public abstract class RunProfileEntry : ObjectModelBase
    {
        protected RunProfileEntry()
        {
        }
    }
}
