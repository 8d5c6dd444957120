#pragma warning disable 1591

namespace SCNews.Models
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="C300335_zaldenor_dev")]
	public class VoteDataContext : System.Data.Linq.DataContext
	{
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();

		public VoteDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["C300335_zaldenor_devConnectionString"].ConnectionString, mappingSource)
		{
		}

		public VoteDataContext(string connection) : 
				base(connection, mappingSource)
		{
		}

		public VoteDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
		}

		public VoteDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}

		public VoteDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		public System.Data.Linq.Table<VoteAnswer> VoteAnswers
		{
			get
			{
				return this.GetTable<VoteAnswer>();
			}
		}
		
		public System.Data.Linq.Table<VoteByUser> VoteByUsers
		{
			get
			{
				return this.GetTable<VoteByUser>();
			}
		}
		
		public System.Data.Linq.Table<Vote> Votes
		{
			get
			{
				return this.GetTable<Vote>();
			}
		}
		
		public System.Data.Linq.Table<VoteUser> VoteUsers
		{
			get
			{
				return this.GetTable<VoteUser>();
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="C300335_zaldenor.VoteAnswers")]
	public class VoteAnswer : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _order_n;
		
		private long _vote_id;
		
		private string _answer_text;
		
		private EntityRef<Vote> _Vote;
		
		public VoteAnswer()
		{
			this._Vote = default(EntityRef<Vote>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_order_n", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int order_n
		{
			get
			{
				return this._order_n;
			}
			set
			{
				if ((this._order_n != value))
				{
					this.SendPropertyChanging();
					this._order_n = value;
					this.SendPropertyChanged("order_n");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_vote_id", DbType="BigInt NOT NULL", IsPrimaryKey=true)]
		public long vote_id
		{
			get
			{
				return this._vote_id;
			}
			set
			{
				if ((this._vote_id != value))
				{
					if (this._Vote.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._vote_id = value;
					this.SendPropertyChanged("vote_id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_answer_text", DbType="NVarChar(250) NOT NULL", CanBeNull=false)]
		public string answer_text
		{
			get
			{
				return this._answer_text;
			}
			set
			{
				if ((this._answer_text != value))
				{
					this.SendPropertyChanging();
					this._answer_text = value;
					this.SendPropertyChanged("answer_text");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Vote_VoteAnswer", Storage="_Vote", ThisKey="vote_id", OtherKey="id", IsForeignKey=true)]
		public Vote Vote
		{
			get
			{
				return this._Vote.Entity;
			}
			set
			{
				Vote previousValue = this._Vote.Entity;
				if (((previousValue != value) 
							|| (this._Vote.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Vote.Entity = null;
						previousValue.VoteAnswers.Remove(this);
					}
					this._Vote.Entity = value;
					if ((value != null))
					{
						value.VoteAnswers.Add(this);
						this._vote_id = value.id;
					}
					else
					{
						this._vote_id = default(long);
					}
					this.SendPropertyChanged("Vote");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="C300335_zaldenor.VoteByUsers")]
	public class VoteByUser : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _user_id;
		
		private long _vote_id;
		
		private int _answer_n;
		
		private EntityRef<VoteUser> _VoteUser;
		
		public VoteByUser()
		{
			this._VoteUser = default(EntityRef<VoteUser>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_user_id", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true)]
		public System.Guid user_id
		{
			get
			{
				return this._user_id;
			}
			set
			{
				if ((this._user_id != value))
				{
					if (this._VoteUser.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._user_id = value;
					this.SendPropertyChanged("user_id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_vote_id", DbType="BigInt NOT NULL", IsPrimaryKey=true)]
		public long vote_id
		{
			get
			{
				return this._vote_id;
			}
			set
			{
				if ((this._vote_id != value))
				{
					this.SendPropertyChanging();
					this._vote_id = value;
					this.SendPropertyChanged("vote_id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_answer_n", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int answer_n
		{
			get
			{
				return this._answer_n;
			}
			set
			{
				if ((this._answer_n != value))
				{
					this.SendPropertyChanging();
					this._answer_n = value;
					this.SendPropertyChanged("answer_n");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="VoteUser_VoteByUser", Storage="_VoteUser", ThisKey="user_id", OtherKey="UserId", IsForeignKey=true)]
		public VoteUser VoteUser
		{
			get
			{
				return this._VoteUser.Entity;
			}
			set
			{
				VoteUser previousValue = this._VoteUser.Entity;
				if (((previousValue != value) 
							|| (this._VoteUser.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._VoteUser.Entity = null;
						previousValue.VoteByUsers.Remove(this);
					}
					this._VoteUser.Entity = value;
					if ((value != null))
					{
						value.VoteByUsers.Add(this);
						this._user_id = value.UserId;
					}
					else
					{
						this._user_id = default(System.Guid);
					}
					this.SendPropertyChanged("VoteUser");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="C300335_zaldenor.Votes")]
	public class Vote : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _id;
		
		private EntitySet<VoteAnswer> _VoteAnswers;
		
		public Vote()
		{
			this._VoteAnswers = new EntitySet<VoteAnswer>(new Action<VoteAnswer>(this.attach_VoteAnswers), new Action<VoteAnswer>(this.detach_VoteAnswers));
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id", DbType="BigInt NOT NULL", IsPrimaryKey=true)]
		public long id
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Vote_VoteAnswer", Storage="_VoteAnswers", ThisKey="id", OtherKey="vote_id")]
		public EntitySet<VoteAnswer> VoteAnswers
		{
			get
			{
				return this._VoteAnswers;
			}
			set
			{
				this._VoteAnswers.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		private void attach_VoteAnswers(VoteAnswer entity)
		{
			this.SendPropertyChanging();
			entity.Vote = this;
		}
		
		private void detach_VoteAnswers(VoteAnswer entity)
		{
			this.SendPropertyChanging();
			entity.Vote = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.aspnet_Users")]
	public class VoteUser : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _UserId;
		
		private EntitySet<VoteByUser> _VoteByUsers;
		
		public VoteUser()
		{
			this._VoteByUsers = new EntitySet<VoteByUser>(new Action<VoteByUser>(this.attach_VoteByUsers), new Action<VoteByUser>(this.detach_VoteByUsers));
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserId", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true)]
		public System.Guid UserId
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="VoteUser_VoteByUser", Storage="_VoteByUsers", ThisKey="UserId", OtherKey="user_id")]
		public EntitySet<VoteByUser> VoteByUsers
		{
			get
			{
				return this._VoteByUsers;
			}
			set
			{
				this._VoteByUsers.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		private void attach_VoteByUsers(VoteByUser entity)
		{
			this.SendPropertyChanging();
			entity.VoteUser = this;
		}
		
		private void detach_VoteByUsers(VoteByUser entity)
		{
			this.SendPropertyChanging();
			entity.VoteUser = null;
		}
	}
}
#pragma warning restore 1591
