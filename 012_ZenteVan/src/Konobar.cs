/*
 * Maps dbo.Konobar rows to LINQ to SQL objects with ID, Username and Password columns and a Racuns
 * set of rows whose IDKonobara equals ID. Each setter raises PropertyChanging before storing a
 * changed value and PropertyChanged after it, so a DataContext can record edits. Assigning an
 * equal value raises nothing. The set's callbacks set or clear the Konobar reference on each Racun
 * added or removed.
 */
namespace ZenteVan
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Konobar")]
	public class Konobar : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private string _Username;
		
		private string _Password;
		
		private EntitySet<Racun> _Racuns;
		
		public Konobar()
		{
			// Adding to or removing from Racuns runs attach_Racuns or detach_Racuns, which keep
			// each Racun's reference in step with the set.
			this._Racuns = new EntitySet<Racun>(new Action<Racun>(this.attach_Racuns), new Action<Racun>(this.detach_Racuns));
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				if ((this._ID != value))
				{
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Username", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string Username
		{
			get
			{
				return this._Username;
			}
			set
			{
				if ((this._Username != value))
				{
					this.SendPropertyChanging();
					this._Username = value;
					this.SendPropertyChanged("Username");
				}
			}
		}
		
		/// <summary>
		/// This column accepts NULL, unlike Username, so Password can be null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Password", DbType="NVarChar(50)")]
		public string Password
		{
			get
			{
				return this._Password;
			}
			set
			{
				if ((this._Password != value))
				{
					this.SendPropertyChanging();
					this._Password = value;
					this.SendPropertyChanged("Password");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Konobar_Racun", Storage="_Racuns", ThisKey="ID", OtherKey="IDKonobara")]
		public EntitySet<Racun> Racuns
		{
			get
			{
				return this._Racuns;
			}
			set
			{
				// Assign changes only the contents, so the constructor's callbacks remain
				// attached.
				this._Racuns.Assign(value);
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
		
		/// <summary>
		/// Assigning entity.Konobar also makes that Racun's key follow this ID.
		/// </summary>
		private void attach_Racuns(Racun entity)
		{
			this.SendPropertyChanging();
			entity.Konobar = this;
		}
		
		/// <summary>
		/// Clearing entity.Konobar leaves that Racun with IDKonobara 0.
		/// </summary>
		private void detach_Racuns(Racun entity)
		{
			this.SendPropertyChanging();
			entity.Konobar = null;
		}
	}
}
