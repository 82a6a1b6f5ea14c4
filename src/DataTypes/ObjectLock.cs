using System;
using System.Diagnostics.CodeAnalysis;
using Ralsatra.ApplicationFramework.Foundation.Model;

namespace Ident.ObjectModel.DataTypes
{
    /// <summary>
    /// Represents locked objects.
    /// </summary>
    [Serializable]
    public class ObjectLock : ObjectModelBase
    {
        #region Fields
        /// <summary>
        /// Id of the instance that is used to identify this instance.
        /// </summary>
        private Guid applicationId;

        /// <summary>
        /// Time of last access on the object which means acquiring or updating the lock.
        /// </summary>
        private DateTime lastAcquired;

        /// <summary>
        /// Id of the locked object.
        /// </summary>
        private int objectId;

        /// <summary>
        /// Type of the locked object.
        /// </summary>
        private string objectType;

        /// <summary>
        /// Indicates if the object is locked by someone else. True,
        /// if the object is locked by someone else, false if the object
        /// is not locked or locked by himself.
        /// </summary>
        private bool isLocked = true;

        /// <summary>
        /// User that is currently working with the locked object.
        /// </summary>
        private string username;
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="ObjectLock"/> class.
        /// </summary>
        public ObjectLock()
        {            
        }
        #endregion

        #region Properties
        /// <summary>
        /// Gets or sets the Id of the locked object.
        /// </summary>
        /// <value>The Id of the locked object.</value>
        public virtual int ObjectId
        {
            get
            {
                return objectId;
            }

            set
            {
                if (objectId != value)
                {
                    objectId = value;
                    OnPropertyChanged("ObjectId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the id of the instance that is used to identify this instance.
        /// </summary>
        /// <value>Unique id that identifies this object.</value>
        public virtual Guid ApplicationId
        {
            get
            {
                return applicationId;
            }

            set
            {
                // Guid value comparison; Guid.Empty is the default until an application id is
                // assigned.
                if (applicationId != value)
                {
                    applicationId = value;
                    OnPropertyChanged("ApplicationId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the type of the locked object.
        /// </summary>
        /// <value>The type of the locked object.</value>
        public virtual string ObjectType
        {
            get
            {
                return objectType;
            }

            set
            {
                if (objectType != value)
                {
                    objectType = value;
                    OnPropertyChanged("ObjectType");
                }
            }
        }

        /// <summary>
        /// Gets or sets the user that is currently working with the locked object.
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1702:IdentifiersShouldBeSpelledCorrectly", MessageId="Username", Justification = "TKR:Bug in FxCop. Username cannot be declared as discrete term")]
        public virtual string Username
        {
            get
            {
                return username;
            }

            set
            {
                if (username != value)
                {
                    username = value;

                    OnPropertyChanged("Username");
                }
            }
        }

        /// <summary>
        /// Gets or sets the time of last access on the object which means acquiring or updating the lock.
        /// </summary>
        /// <value>The last acquired.</value>
        public virtual DateTime LastAcquired
        {
            get
            {
                return lastAcquired;
            }

            set
            {
                // A non-nullable DateTime, so a lock that has never been acquired reports
                // DateTime.MinValue.
                if (lastAcquired != value)
                {
                    lastAcquired = value;
                    OnPropertyChanged("LastAcquired");
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is locked.
        /// </summary>
        /// <value><c>true</c> if this instance is locked; otherwise, <c>false</c>.</value>
        public virtual bool IsLocked
        {
            get
            {
                // true means locked by someone else, false means unlocked or locked by this instance.
                return isLocked;
            }

            set
            {
                if (isLocked != value)
                {
                    isLocked = value;

                    OnPropertyChanged("IsLocked");
                }
            }
        }

        #endregion

        #region Methods
        /// <summary>
        /// Create new lock information with all the same values as this object. This new 
        /// object is a deep clone of this object.
        /// </summary>
        /// <returns>new deep cloned lock information.</returns>
        public ObjectLock DeepClone()
        {
            return (ObjectLock)Clone();
        }

        /// <summary>
        /// Create new lock information with all the same values as this object. This new 
        /// object is a deep clone of this object. But repository specific information 
        /// like version, lock and unique id are not copied.
        /// </summary>
        /// <returns>new deep cloned lock information.</returns>
        public ObjectLock DeepCloneWithoutPersistenceInformation()
        {
            // The persistence information is dropped, but the lock fields themselves (owner, time,
            // state) are copied.
            return (ObjectLock)CloneWithoutPersistenceInformation();
        }
        #endregion        
    }
}
