/*
 * Opens the DalsaRio_IS database through LINQ to SQL and exposes one table property for each of
 * the five entity classes. Each constructor passes a connection or connection string to
 * DataContext and then calls the OnCreated hook. The windows query and insert through these tables
 * and call SubmitChanges on the same context.
 */
namespace Logovanje_PriraTro
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="DalsaRio_IS")]
	public partial class bazaDataContext : System.Data.Linq.DataContext
	{
		
		/// <summary>
		/// One attribute-based mapping source, built once and shared by the constructors that take
		/// no mapping source, reads the Table, Column and Association attributes on the entity
		/// classes.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    #endregion
		
		/// <summary>
		/// The connection string comes from the application's settings.
		/// </summary>
		public bazaDataContext() : 
				base(global::Logovanje_PriraTro.Properties.Settings.Default.DalsaRio_ISConnectionString, mappingSource)
		{
			OnCreated();
		}
		
		public bazaDataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public bazaDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public bazaDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public bazaDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public System.Data.Linq.Table<Artikal> Artikals
		{
			get
			{
				// GetTable returns the context's table for the type, so queries and inserts on it
				// share this context's change tracking.
				return this.GetTable<Artikal>();
			}
		}
		
		public System.Data.Linq.Table<Konobar> Konobars
		{
			get
			{
				return this.GetTable<Konobar>();
			}
		}
		
		public System.Data.Linq.Table<Racun> Racuns
		{
			get
			{
				return this.GetTable<Racun>();
			}
		}
		
		public System.Data.Linq.Table<StavkaRacuna> StavkaRacunas
		{
			get
			{
				return this.GetTable<StavkaRacuna>();
			}
		}
		
		public System.Data.Linq.Table<TipArtikla> TipArtiklas
		{
			get
			{
				return this.GetTable<TipArtikla>();
			}
		}
	}
}
