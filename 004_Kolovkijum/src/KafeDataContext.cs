/*
 * Exposes the DalsaRio_IS database as LINQ to SQL tables for articles, waiters, bills, bill lines
 * and article types, which are mapped through attributes on the entity classes. Every constructor
 * passes its connection and mapping source on to DataContext. The parameterless one reads the
 * connection string from the application settings.
 */
namespace Kolovkijum
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="DalsaRio_IS")]
	public class KafeDataContext : System.Data.Linq.DataContext
	{
		/// <summary>
		/// This field is static, so every context built without a mapping source of its own shares
		/// this one attribute mapping.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
		/// <summary>
		/// Uses the connection string from application settings.
		/// </summary>
		public KafeDataContext() : 
				base(global::Kolovkijum.Properties.Settings.Default.DalsaRio_ISConnectionString, mappingSource)
		{
		}

        public KafeDataContext(string connection) :
            base(connection, mappingSource)
        {
            
        }

        public KafeDataContext(IDbConnection connection) :
            base(connection, mappingSource)
        {

        }

        /// <summary>
        /// Here the mappingSource parameter hides the static field, so the caller's mapping is the
        /// one used.
        /// </summary>
        public KafeDataContext(string connection, MappingSource mappingSource) :
            base(connection, mappingSource)
        {

        }

        public KafeDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) :
			base(connection, mappingSource)
		{
		}
		
		public System.Data.Linq.Table<Artikal> Artikals
		{
			get
			{
				// GetTable returns a query source, and nothing is read from the database until
				// that source is enumerated.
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
