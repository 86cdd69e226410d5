/*
 * Exposes a LINQ to SQL data context over five entity tables. Each constructor passes the shared
 * attribute-based mapping source unless the caller supplies its own, so table mappings come from
 * attributes on the entity classes. The parameterless constructor reads its connection string from
 * the application settings.
 */
namespace WpfApplication1
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    

    /// <summary>
    /// Maps this context to the database named DalsaRio_IS; the entity types below supply the
    /// table mappings.
    /// </summary>
    [global::System.Data.Linq.Mapping.DatabaseAttribute(Name="DalsaRio_IS")]
    public class CaffeDataContext : System.Data.Linq.DataContext
    {
		
		public CaffeDataContext() : 
				base(global::WpfApplication1.Properties.Settings.Default.DalsaRio_ISConnectionString, mappingSource)
		{
		}
			
		public CaffeDataContext(string connection) : 
				base(connection, mappingSource)
		{
		}
		
		public CaffeDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
		}
		
		public CaffeDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		public CaffeDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}

        /// <summary>
        /// One static mapping instance is shared by every context; as a static field it is
        /// initialized before any constructor hands it to the base class.
        /// </summary>
        private static MappingSource mappingSource = new AttributeMappingSource();

        public System.Data.Linq.Table<Artikal> Artikals
        {
            get
            {
                // GetTable returns the table for the entity type; queries built on it reach the
                // database only when they are enumerated.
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
