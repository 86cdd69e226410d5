/*
 * Maps the dbo.TipArtikla table to LINQ to SQL objects and keeps each type's Artikal rows linked
 * both ways. Every setter brackets its write with PropertyChanging and PropertyChanged, and does
 * so only when the value really changes. The Artikals set calls attach_Artikals and
 * detach_Artikals whenever an item enters or leaves it. Those callbacks point that Artikal's
 * TipArtikla reference at this object or clear it.
 */
namespace Logovanje_PriraTro
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TipArtikla")]
	public partial class TipArtikla : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single empty-named args instance is reused for every change notice, so listeners
		/// cannot tell from it which property is changing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private string _NazivTipa;
		
		private EntitySet<Artikal> _Artikals;
		
    #region Extensibility Method Definitions
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnIDChanging(int value);
    partial void OnIDChanged();
    partial void OnNazivTipaChanging(string value);
    partial void OnNazivTipaChanged();
    #endregion
		
		public TipArtikla()
		{
			// These callbacks run on each add and remove, keeping every Artikal's back-reference
			// matched to the set that holds it.
			this._Artikals = new EntitySet<Artikal>(new Action<Artikal>(this.attach_Artikals), new Action<Artikal>(this.detach_Artikals));
			OnCreated();
		}
		
		/// <summary>
		/// Not database-generated, so the caller supplies the key.
		/// </summary>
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
					this.OnIDChanging(value);
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
					this.OnIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NazivTipa", DbType="NVarChar(50)")]
		public string NazivTipa
		{
			get
			{
				return this._NazivTipa;
			}
			set
			{
				// An equal value skips the hooks and both events entirely.
				if ((this._NazivTipa != value))
				{
					this.OnNazivTipaChanging(value);
					this.SendPropertyChanging();
					this._NazivTipa = value;
					this.SendPropertyChanged("NazivTipa");
					this.OnNazivTipaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TipArtikla_Artikal", Storage="_Artikals", ThisKey="ID", OtherKey="IDTipa")]
		public EntitySet<Artikal> Artikals
		{
			get
			{
				return this._Artikals;
			}
			// Assign replaces the set's contents with those of value, and items that leave or
			// enter go through detach_Artikals or attach_Artikals.
			set
			{
				this._Artikals.Assign(value);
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
		
		private void attach_Artikals(Artikal entity)
		{
			this.SendPropertyChanging();
			entity.TipArtikla = this;
		}
		
		private void detach_Artikals(Artikal entity)
		{
			this.SendPropertyChanging();
			entity.TipArtikla = null;
		}
	}
}
