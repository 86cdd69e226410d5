#pragma warning disable 1591

namespace Kolokvijum
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;


	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="DalsaRio_IS")]
	public partial class DataClasses1DataContext : System.Data.Linq.DataContext
	{
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();

		#region Extensibility Method Definitions
		partial void OnCreated();
		#endregion

		public DataClasses1DataContext() : 
				base(global::Kolokvijum.Properties.Settings.Default.DalsaRio_ISConnectionString, mappingSource)
		{
			OnCreated();
		}

		public DataClasses1DataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}

		public DataClasses1DataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}

		public DataClasses1DataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}

		public DataClasses1DataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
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
