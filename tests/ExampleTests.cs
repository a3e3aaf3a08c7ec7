/*
 * Tests listing Example rows, adding them and rejecting a duplicate key, through ExampleManager,
 * DataAccess and the WeldavoEntities context. xUnit builds a new instance of the class for each
 * test, so the constructor drops Example and reruns Weldavo.sql before every test, which keeps one
 * test's rows out of the next. Execute and Add each open and dispose their own context, so later
 * reads go through a fresh one.
 */
using System.Data.Entity.Core;
using System.IO;
using System.Linq;
using Weldavo.Portal.BLL;
using Weldavo.Portal.DALFactory;
using Weldavo.Portal.Model;
using Xunit;

namespace Weldavo.Portal.Tests
{
    public class ExampleTests
    {
        public ExampleTests()
        {
            Execute("DROP TABLE IF EXISTS Example; " + File.ReadAllText("Weldavo.sql"));
        }

        private static void Execute(string sql)
        {
            using (WeldavoEntities entity = new WeldavoEntities())
            {
                entity.ExecuteStoreCommand(sql);
            }
        }

        private static void Add(Example example)
        {
            using (WeldavoEntities entity = new WeldavoEntities())
            {
                entity.AddToExample(example);
                entity.SaveChanges();
            }
        }

        [Fact]
        public void GetListReturnsCompaniesWithAtLeastTheWorkers()
        {
            // Rows at, above and below 5, plus one with a NULL count, show that the filter keeps 5
            // and drops 4 and NULL; the IDs are sorted so the order GetList returns does not
            // matter.
            Execute("INSERT INTO Example (ID, Company, Workers) VALUES (1, 'Above', 12), (2, 'At', 5), (3, 'Below', 4), (4, 'Empty', NULL)");
            Assert.Equal(new[] { 1, 2 }, new ExampleManager().GetList(5).Select(x => x.ID).OrderBy(x => x));
        }

        [Fact]
        public void CreateExampleDALCachesTheInstance()
        {
            Assert.Same(DataAccess.CreateExampleDAL(), DataAccess.CreateExampleDAL());
        }

        [Fact]
        public void AddedCompanyIsListed()
        {
            Example example = Example.CreateExample(7);
            example.Company = "Weldavo";
            example.Address = "1 Road";
            example.Telephone = "555-01";
            example.Workers = 20;
            Add(example);
            // Single also fails if any other row reaches 20 workers.
            Example saved = new ExampleManager().GetList(20).Single();
            Assert.Equal(new object[] { 7, "Weldavo", "1 Road", "555-01", 20 }, new object[] { saved.ID, saved.Company, saved.Address, saved.Telephone, saved.Workers });
        }

        [Fact]
        public void AddingTheSameIDTwiceFails()
        {
            Add(Example.CreateExample(1));
            Assert.Throws<UpdateException>(() => Add(Example.CreateExample(1)));
        }
    }
}
