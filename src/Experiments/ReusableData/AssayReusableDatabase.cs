namespace Ident.ObjectModel.Experiments.ReusableData
{
    using System;
    using Ralsatra.ApplicationFramework.Foundation.Model;
    using Ralsatra.ApplicationFramework.Foundation.Utility.Collections;
    using Ident.ObjectModel.DataTypes;

    /// <summary>
    /// Data base class for all types of assay reusable data.
    /// </summary>
    /// <remarks>Reusable means that this data is not only transported within the context of the current run but is also there the next run.
    /// So the assay reusable data object is transportet to the owner machine during export and is restored on import on the target machine.</remarks>
    [Serializable]
    public abstract class AssayReusableDatabase : ObjectModelBase
    {
        #region Constructors

        /// <summary>
        /// Abstract and without members; it is the common type under which reusable data of any
        /// assay is exported and imported between runs.
        /// </summary>
        protected AssayReusableDatabase()
        {
        }

        #endregion Constructors
    }
}
