#pragma warning disable 1591

namespace SCNews.Models
{
    [global::System.Data.Linq.Mapping.DatabaseAttribute(Name = "C300335_zaldenor_dev")]
    public class ChatDataContext : global::System.Data.Linq.DataContext
    {
        private static global::System.Data.Linq.Mapping.MappingSource mappingSource = new global::System.Data.Linq.Mapping.AttributeMappingSource();

        public ChatDataContext()
                : base(global::System.Configuration.ConfigurationManager.ConnectionStrings["C300335_zaldenor_devConnectionString"].ConnectionString, mappingSource)
        {
        }

        public ChatDataContext(string connection)
                : base(connection, mappingSource)
        {
        }

        public ChatDataContext(global::System.Data.IDbConnection connection)
                : base(connection, mappingSource)
        {
        }

        public ChatDataContext(string connection, global::System.Data.Linq.Mapping.MappingSource mappingSource)
                : base(connection, mappingSource)
        {
        }

        public ChatDataContext(global::System.Data.IDbConnection connection, global::System.Data.Linq.Mapping.MappingSource mappingSource)
                : base(connection, mappingSource)
        {
        }

        public global::System.Data.Linq.Table<ChatMessage> ChatMessages
        {
            get
            {
                return this.GetTable<ChatMessage>();
            }
        }

        public global::System.Data.Linq.Table<ChatUser> ChatUsers
        {
            get
            {
                return this.GetTable<ChatUser>();
            }
        }
    }

    [global::System.Data.Linq.Mapping.TableAttribute(Name = "C300335_zaldenor.ChatMessages")]
    public class ChatMessage : global::System.ComponentModel.INotifyPropertyChanging, global::System.ComponentModel.INotifyPropertyChanged
    {
        private static global::System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new global::System.ComponentModel.PropertyChangingEventArgs(string.Empty);

        private global::System.Guid _id;
        private global::System.DateTime _texted_at;
        private global::System.Guid _author_id;
        private string _text;
        private bool _is_deleted;
        private global::System.Data.Linq.EntityRef<ChatUser> _ChatUser;

        public ChatMessage()
        {
            this._ChatUser = default(global::System.Data.Linq.EntityRef<ChatUser>);
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_id", DbType = "UniqueIdentifier NOT NULL", IsPrimaryKey = true)]
        public global::System.Guid id
        {
            get
            {
                return this._id;
            }
            set
            {
                if ((this._id != value))
                {
                    this.SendPropertyChanging();
                    this._id = value;
                    this.SendPropertyChanged("id");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_texted_at", DbType = "DateTime NOT NULL")]
        public global::System.DateTime texted_at
        {
            get
            {
                return this._texted_at;
            }
            set
            {
                if ((this._texted_at != value))
                {
                    this.SendPropertyChanging();
                    this._texted_at = value;
                    this.SendPropertyChanged("texted_at");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_author_id", DbType = "UniqueIdentifier NOT NULL")]
        public global::System.Guid author_id
        {
            get
            {
                return this._author_id;
            }
            set
            {
                if ((this._author_id != value))
                {
                    if (this._ChatUser.HasLoadedOrAssignedValue)
                    {
                        throw new global::System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._author_id = value;
                    this.SendPropertyChanged("author_id");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_text", DbType = "NVarChar(140) NOT NULL", CanBeNull = false)]
        public string text
        {
            get
            {
                return this._text;
            }
            set
            {
                if ((this._text != value))
                {
                    this.SendPropertyChanging();
                    this._text = value;
                    this.SendPropertyChanged("text");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_is_deleted", DbType = "Bit NOT NULL")]
        public bool is_deleted
        {
            get
            {
                return this._is_deleted;
            }
            set
            {
                if ((this._is_deleted != value))
                {
                    this.SendPropertyChanging();
                    this._is_deleted = value;
                    this.SendPropertyChanged("is_deleted");
                }
            }
        }

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "ChatUser_ChatMessage", Storage = "_ChatUser", ThisKey = "author_id", OtherKey = "UserId", IsForeignKey = true)]
        public ChatUser ChatUser
        {
            get
            {
                return this._ChatUser.Entity;
            }
            set
            {
                ChatUser previousValue = this._ChatUser.Entity;
                if (((previousValue != value)
                            || (this._ChatUser.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._ChatUser.Entity = null;
                        previousValue.ChatMessages.Remove(this);
                    }
                    this._ChatUser.Entity = value;
                    if ((value != null))
                    {
                        value.ChatMessages.Add(this);
                        this._author_id = value.UserId;
                    }
                    else
                    {
                        this._author_id = default(global::System.Guid);
                    }
                    this.SendPropertyChanged("ChatUser");
                }
            }
        }

        public event global::System.ComponentModel.PropertyChangingEventHandler PropertyChanging;

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        protected virtual void SendPropertyChanged(string propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.aspnet_Users")]
    public class ChatUser : global::System.ComponentModel.INotifyPropertyChanging, global::System.ComponentModel.INotifyPropertyChanged
    {
        private static global::System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new global::System.ComponentModel.PropertyChangingEventArgs(string.Empty);

        private global::System.Guid _ApplicationId;
        private global::System.Guid _UserId;
        private string _UserName;
        private string _LoweredUserName;
        private string _MobileAlias;
        private bool _IsAnonymous;
        private global::System.DateTime _LastActivityDate;
        private global::System.Data.Linq.EntitySet<ChatMessage> _ChatMessages;

        public ChatUser()
        {
            this._ChatMessages = new global::System.Data.Linq.EntitySet<ChatMessage>(new global::System.Action<ChatMessage>(this.attach_ChatMessages), new global::System.Action<ChatMessage>(this.detach_ChatMessages));
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ApplicationId", DbType = "UniqueIdentifier NOT NULL")]
        public global::System.Guid ApplicationId
        {
            get
            {
                return this._ApplicationId;
            }
            set
            {
                if ((this._ApplicationId != value))
                {
                    this.SendPropertyChanging();
                    this._ApplicationId = value;
                    this.SendPropertyChanged("ApplicationId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_UserId", DbType = "UniqueIdentifier NOT NULL", IsPrimaryKey = true)]
        public global::System.Guid UserId
        {
            get
            {
                return this._UserId;
            }
            set
            {
                if ((this._UserId != value))
                {
                    this.SendPropertyChanging();
                    this._UserId = value;
                    this.SendPropertyChanged("UserId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_UserName", DbType = "NVarChar(256) NOT NULL", CanBeNull = false)]
        public string UserName
        {
            get
            {
                return this._UserName;
            }
            set
            {
                if ((this._UserName != value))
                {
                    this.SendPropertyChanging();
                    this._UserName = value;
                    this.SendPropertyChanged("UserName");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_LoweredUserName", DbType = "NVarChar(256) NOT NULL", CanBeNull = false)]
        public string LoweredUserName
        {
            get
            {
                return this._LoweredUserName;
            }
            set
            {
                if ((this._LoweredUserName != value))
                {
                    this.SendPropertyChanging();
                    this._LoweredUserName = value;
                    this.SendPropertyChanged("LoweredUserName");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MobileAlias", DbType = "NVarChar(16)")]
        public string MobileAlias
        {
            get
            {
                return this._MobileAlias;
            }
            set
            {
                if ((this._MobileAlias != value))
                {
                    this.SendPropertyChanging();
                    this._MobileAlias = value;
                    this.SendPropertyChanged("MobileAlias");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsAnonymous", DbType = "Bit NOT NULL")]
        public bool IsAnonymous
        {
            get
            {
                return this._IsAnonymous;
            }
            set
            {
                if ((this._IsAnonymous != value))
                {
                    this.SendPropertyChanging();
                    this._IsAnonymous = value;
                    this.SendPropertyChanged("IsAnonymous");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_LastActivityDate", DbType = "DateTime NOT NULL")]
        public global::System.DateTime LastActivityDate
        {
            get
            {
                return this._LastActivityDate;
            }
            set
            {
                if ((this._LastActivityDate != value))
                {
                    this.SendPropertyChanging();
                    this._LastActivityDate = value;
                    this.SendPropertyChanged("LastActivityDate");
                }
            }
        }

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "ChatUser_ChatMessage", Storage = "_ChatMessages", ThisKey = "UserId", OtherKey = "author_id")]
        public global::System.Data.Linq.EntitySet<ChatMessage> ChatMessages
        {
            get
            {
                return this._ChatMessages;
            }
            set
            {
                this._ChatMessages.Assign(value);
            }
        }

        public event global::System.ComponentModel.PropertyChangingEventHandler PropertyChanging;

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        protected virtual void SendPropertyChanged(string propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        private void attach_ChatMessages(ChatMessage entity)
        {
            this.SendPropertyChanging();
            entity.ChatUser = this;
        }

        private void detach_ChatMessages(ChatMessage entity)
        {
            this.SendPropertyChanging();
            entity.ChatUser = null;
        }
    }
}
#pragma warning restore 1591
