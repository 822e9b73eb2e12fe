/*
 * Checks model shapes that a plain save-and-reload doesn't show. One table is keyed by two columns
 * together. Two foreign keys link the same pair of tables in opposite directions. Some tables hold
 * several foreign keys to one table, and each numbered navigation must follow its own column. Each
 * test saves through Save and inspects the rows in a fresh context.
 */
using System.Data.Entity.Infrastructure;
using System.Linq;
using TattooWELRETRO_Entity;
using Xunit;
using static TattooWELRETROEntity.Tests.TestDatabase;

namespace TattooWELRETROEntity.Tests
{
    /// <summary>The rules of the model that the jobs rest on.</summary>
    public class RuleTests
    {
        [Fact]
        public void TattooFileFolderIsKeyedByCustomerAndItemTogether()
        {
            var customer = new Customer { CustomerCode = "R1" };
            var rose = new Item { ItemNo = "R1-ROSE" };
            var skull = new Item { ItemNo = "R1-SKULL" };
            Save(new TattooFileFolder { Customer = customer, Item = rose, FileFolder = "rose" },
                new TattooFileFolder { Customer = customer, Item = skull, FileFolder = "skull" });
            using (var db = Open())
            {
                // Find takes the key values in the order customer, then item; the skull folder is
                // found only with both.
                Assert.Equal("skull", db.TattooFileFolder.Find(customer.Customer_ID, skull.Item_ID).FileFolder);
                // The two saved folders share a customer without conflict. This third row repeats
                // both key values of the rose folder, so SaveChanges must fail.
                db.TattooFileFolder.Add(new TattooFileFolder { Customer_ID = customer.Customer_ID, Item_ID = rose.Item_ID, FileFolder = "again" });
                Assert.Throws<DbUpdateException>(() => db.SaveChanges());
            }
        }

        [Fact]
        public void EstimateAndOrderLinksRunInOppositeDirections()
        {
            var estimate = new SalesEstimateHeader { SalesEstimateNo = "R2-SE", SalesOrderHeader = new SalesOrderHeader { SalesOrderNo = "R2-SO-A" } };
            var fromEstimate = new SalesOrderHeader { SalesOrderNo = "R2-SO-B", SalesEstimateHeader1 = estimate };
            // Saving the second order also saves the estimate and R2-SO-A through the navigations.
            // The estimate holds R2-SO-A's ID, while R2-SO-B holds the estimate's ID.
            Save(fromEstimate);
            using (var db = Open())
            {
                estimate = db.SalesEstimateHeader.Single(e => e.SalesEstimateNo == "R2-SE");
                Assert.Equal(("R2-SO-A", estimate.SalesOrder_ID), (estimate.SalesOrderHeader.SalesOrderNo, (int?)estimate.SalesOrderHeader.SalesOrder_ID));
                Assert.Same(estimate, estimate.SalesOrderHeader.SalesEstimateHeader.Single());
                // R2-SO-A has no estimate of its own, and R2-SO-B's estimate collection is empty,
                // so each direction lives in a separate column.
                Assert.Null(estimate.SalesOrderHeader.SalesEstimateHeader1);
                Assert.Equal("R2-SO-B", estimate.SalesOrderHeader1.Single().SalesOrderNo);
                Assert.Same(estimate, estimate.SalesOrderHeader1.Single().SalesEstimateHeader1);
                Assert.Empty(estimate.SalesOrderHeader1.Single().SalesEstimateHeader);
            }
        }

        [Fact]
        public void EachNumberedNoSeriesAndSmtpLinkReachesItsOwnRow()
        {
            // The local functions build rows that carry only a code, one per foreign key of the
            // selection.
            NoSeries Series(string code) => new NoSeries { NoSeries1 = code };
            SMTP Server(string code) => new SMTP { SMTPCode = code };
            Save(new NoSeriesSelection { NoSeries = Series("CUST"), NoSeries1 = Series("VEND"), NoSeries2 = Series("EST"),
                    NoSeries3 = Series("ORD"), NoSeries4 = Series("PUR") },
                new SMTPSelection { SMTP = Server("R3-EST"), SMTP1 = Server("R3-ORD"), SMTP2 = Server("R3-PUR") });
            using (var db = Open())
            {
                var numbers = db.NoSeriesSelection.Single(s => s.NoSeries.NoSeries1 == "CUST");
                var series = new[] { numbers.NoSeries, numbers.NoSeries1, numbers.NoSeries2, numbers.NoSeries3, numbers.NoSeries4 };
                Assert.Equal(new[] { "CUST", "VEND", "EST", "ORD", "PUR" }, series.Select(s => s.NoSeries1));
                // Each key column must hold the ID of the series in the same position:
                // CustomerNoSeries_ID with CUST, VendorNoSeries_ID with VEND, and so on down to
                // PUR.
                Assert.Equal(new[] { numbers.CustomerNoSeries_ID, numbers.VendorNoSeries_ID, numbers.SalesEstimateNoSeries_ID, numbers.SalesOrderNoSeries_ID,
                    numbers.PurchaseOrderNoSeries_ID }, series.Select(s => (int?)s.NoSeries_ID));
                Assert.All(new[] { numbers.NoSeries.NoSeriesSelection, numbers.NoSeries1.NoSeriesSelection1, numbers.NoSeries2.NoSeriesSelection2,
                    numbers.NoSeries3.NoSeriesSelection3, numbers.NoSeries4.NoSeriesSelection4 }, selections => Assert.Same(numbers, selections.Single()));
                // PUR is linked only through the fifth column, so its first selection collection
                // stays empty.
                Assert.Empty(numbers.NoSeries4.NoSeriesSelection);

                var servers = db.SMTPSelection.Single(s => s.SMTP.SMTPCode == "R3-EST");
                var smtp = new[] { servers.SMTP, servers.SMTP1, servers.SMTP2 };
                Assert.Equal(new[] { "R3-EST", "R3-ORD", "R3-PUR" }, smtp.Select(s => s.SMTPCode));
                // The three SMTP key columns must likewise pair with R3-EST, R3-ORD and R3-PUR in
                // that order.
                Assert.Equal(new[] { servers.SalesEstimateSMTP_ID, servers.SalesOrderSMTP_ID, servers.PurchaseOrderSMTP_ID }, smtp.Select(s => (int?)s.SMTP_ID));
                Assert.All(new[] { servers.SMTP.SMTPSelection, servers.SMTP1.SMTPSelection1, servers.SMTP2.SMTPSelection2 },
                    selections => Assert.Same(servers, selections.Single()));
            }
        }
    }
}
