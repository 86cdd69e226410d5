/*
 * Runs two xUnit theories over every DataContext type that Contexts yields, and checks each
 * context's LINQ to SQL mapping without ever querying a database. Open builds a context from its
 * type, and each theory reads that context's MetaModel. MappingResolvesAgainstTheScript compares
 * the mapped tables, columns and associations with the tables that ScriptColumns parses from the
 * SQL script. LineAssignedToBillFollowsIt builds a bill and one of its lines in memory, then
 * checks how the association keeps them in step.
 */
extern alias p014;
extern alias p001;
extern alias p003;
extern alias p009;
extern alias p015;

using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

// The parts' DataContexts, each as the part's windows build it; no database server is reached.
public class DataContextTests
{
    /// <summary>
    /// Each row holds one context type, and xUnit runs each theory once per row. The extern aliases
    /// tell apart same-named namespaces such as p001::PriraTro and p003::PriraTro.
    /// </summary>
    public static IEnumerable<object[]> Contexts()
    {
        yield return new object[] { typeof(p014::DalsaRio.LantaRia) };
        yield return new object[] { typeof(p001::PriraTro.LantaRia) };
        yield return new object[] { typeof(caffee.CaffeeDataContext) };
        yield return new object[] { typeof(p003::PriraTro.PriratroDataContext) };
        yield return new object[] { typeof(Kolovkijum.KafeDataContext) };
        yield return new object[] { typeof(BradaLix.DataClasses1DataContext) };
        yield return new object[] { typeof(Kolokvijum.PriraTroDataContext) };
        yield return new object[] { typeof(SelbeRen.CaffeDataContext) };
        yield return new object[] { typeof(vizuelno.vizuelnoLinqDataContext) };
        yield return new object[] { typeof(p009::DalsaRio.DBCaffeeDataContext) };
        yield return new object[] { typeof(WpfApplication1.CaffeDataContext) };
        yield return new object[] { typeof(kolokIII.DalsaRioDataContext) };
        yield return new object[] { typeof(ZenteVan.KafeDataContext) };
        yield return new object[] { typeof(Logovanje_PriraTro.bazaDataContext) };
        yield return new object[] { typeof(p015::PriraTro.DataClassesDataContext) };
    }

    static DataContext Open(Type context)
    {
        // Activator picks the constructor that takes a string and passes it the connection string.
        // Only the mapping and the change set are used after this.
        return (DataContext)Activator.CreateInstance(context, @"Data Source=(localdb)\vizuelno;Initial Catalog=DalsaRio_IS;Integrated Security=True");
    }

    // Table name -> column names, as database/DalsaRio_IS.sql creates them.
    static Dictionary<string, HashSet<string>> ScriptColumns()
    {
        string sql = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DalsaRio_IS.sql"));
        var tables = new Dictionary<string, HashSet<string>>();
        // Singleline lets the lazy body cross newlines up to the first line that starts with ");".
        // Group 1 keeps the "dbo." prefix, so it matches MetaTable.TableName. For each non-blank
        // trimmed body line, the first space-separated word becomes a column name, so "Naziv
        // nvarchar(50)," yields "Naziv".
        foreach (Match t in Regex.Matches(sql, @"CREATE TABLE (dbo\.\w+) \((.*?)\n\);", RegexOptions.Singleline))
            tables[t.Groups[1].Value] = new HashSet<string>(
                t.Groups[2].Value.Split('\n').Select(l => l.Trim()).Where(l => l.Length > 0).Select(l => l.Split(' ')[0]));
        return tables;
    }

    [Theory]
    [MemberData(nameof(Contexts))]
    public void MappingResolvesAgainstTheScript(Type context)
    {
        var script = ScriptColumns();
        var tables = Open(context).Mapping.GetTables().ToList();
        // Every context must map exactly five tables.
        Assert.Equal(5, tables.Count);
        foreach (MetaTable table in tables)
        {
            Assert.True(script.ContainsKey(table.TableName), table.TableName + " is not in the script");
            // Association members have no column of their own, so they are left out. MappedName is
            // the column name.
            foreach (MetaDataMember column in table.RowType.PersistentDataMembers.Where(m => !m.IsAssociation))
                Assert.Contains(column.MappedName, script[table.TableName]);
            foreach (MetaAssociation association in table.RowType.Associations)
            {
                // Each association must resolve to a mapped table and a reverse member, with key
                // lists of equal length.
                Assert.NotNull(association.OtherType.Table);
                Assert.NotNull(association.OtherMember);
                Assert.Equal(association.ThisKey.Count, association.OtherKey.Count);
            }
        }
    }

    [Theory]
    [MemberData(nameof(Contexts))]
    public void LineAssignedToBillFollowsIt(Type context)
    {
        DataContext db = Open(context);
        MetaTable racuni = db.Mapping.GetTables().Single(t => t.TableName == "dbo.Racun");
        MetaTable stavke = db.Mapping.GetTables().Single(t => t.TableName == "dbo.StavkaRacuna");
        // Single throws if the line has no foreign-key association to the bill, or more than one.
        MetaAssociation naRacun = stavke.RowType.Associations.Single(a => a.IsForeignKey && a.OtherType == racuni.RowType);

        object racun = Activator.CreateInstance(racuni.RowType.Type);
        // The first identity member is taken as the bill's key and set to 7.
        racuni.RowType.IdentityMembers[0].MemberAccessor.SetBoxedValue(ref racun, 7);
        object stavka = Activator.CreateInstance(stavke.RowType.Type);
        // Only the reference is set here. The asserts below expect the line to be in the bill's
        // collection and its key to read 7.
        naRacun.ThisMember.MemberAccessor.SetBoxedValue(ref stavka, racun);

        var stavkeRacuna = (System.Collections.IEnumerable)naRacun.OtherMember.MemberAccessor.GetBoxedValue(racun);
        Assert.Contains(stavka, stavkeRacuna.Cast<object>());
        MetaDataMember kljuc = naRacun.ThisKey[0];
        Assert.Equal(7, kljuc.MemberAccessor.GetBoxedValue(stavka));

        // Only the bill is queued, yet the line must also appear among the inserts because it is
        // reached through the association.
        db.GetTable(racuni.RowType.Type).InsertOnSubmit(racun);
        IList<object> inserts = db.GetChangeSet().Inserts;
        Assert.Contains(racun, inserts);
        Assert.Contains(stavka, inserts);

        // Once the reference is set, writing 8 directly into the key must throw.
        Assert.Throws<ForeignKeyReferenceAlreadyHasValueException>(() => kljuc.MemberAccessor.SetBoxedValue(ref stavka, 8));
    }
}
