/*
 * A LINQ to SQL DataContext for the DalsaRio_IS database that exposes one table property per
 * entity class. These tables are where its queries, inserts and SubmitChanges start.
 */
namespace ZenteVan
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="DalsaRio_IS")]
	public class KafeDataContext : System.Data.Linq.DataContext
	{
		
		/// <summary>
		/// Created once and shared by every constructor that takes no mapping source, so the
		/// attribute mapping is read once and reused.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
		/// <summary>
		/// Takes its connection string from the application settings.
		/// </summary>
		public KafeDataContext() : 
				base(global::ZenteVan.Properties.Settings.Default.DalsaRio_ISConnectionString, mappingSource)
		{
		}
		
		public KafeDataContext(string connection) : 
				base(connection, mappingSource)
		{
		}
		
		public KafeDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
		}
		
		public KafeDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		public KafeDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		/// <summary>
		/// Each table property returns GetTable for its entity type, and queries and inserts made
		/// through them are tracked by this context.
		/// </summary>
		public System.Data.Linq.Table<Artikal> Artikals
		{
			get
			{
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
