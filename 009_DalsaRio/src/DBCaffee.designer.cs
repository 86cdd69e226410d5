#pragma warning disable 1591

namespace DalsaRio {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="DalsaRio_IS")]
	public class DBCaffeeDataContext : System.Data.Linq.DataContext
	{
		
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
    public DBCaffeeDataContext() : 
    		base(global::DalsaRio.Properties.Settings.Default.DalsaRio_ISConnectionString, mappingSource)
    {
    }
    public DBCaffeeDataContext(string connection) : 
    		base(connection, mappingSource)
    {
    }
    
    public DBCaffeeDataContext(System.Data.IDbConnection connection) : base(connection, mappingSource)
    {
    }
    
    public DBCaffeeDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
    		base(connection, mappingSource)
    {
    }
    
    public DBCaffeeDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
    		base(connection, mappingSource)
    {
    }
		
		public System.Data.Linq.Table<Artikal> Artikals
		{
			get
			{
				return this.GetTable<Artikal>();
			}
		}
		
		public System.Data.Linq.Table<TipArtikla> TipArtiklas
		{
			get
			{
				return this.GetTable<TipArtikla>();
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
	}
}
#pragma warning restore 1591
