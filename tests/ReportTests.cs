using System;
using System.Linq;
using TattooWELRETRO_Entity;
using Xunit;
using static TattooWELRETROEntity.Tests.TestDatabase;

namespace TattooWELRETROEntity.Tests
{
    /// <summary>The three report procedures, each on a document with two lines saved out of order.</summary>
    public class ReportTests
    {
        /// <summary>
        /// A fixed date, so the header dates compared after the round trip don't depend on when the
        /// tests run.
        /// </summary>
        static readonly DateTime Day = new DateTime(2026, 5, 2);

        /// <summary>The reports print the first CompanyInformation row; one is made when there is none.</summary>
        public ReportTests()
        {
            // xUnit creates a new ReportTests for each test, so this check runs before every test.
            // A company is saved only when the table is still empty.
            using (var db = Open())
                if (!db.CompanyInformation.Any())
                    Save(new CompanyInformation { Name = "Retro Ink Studio", VATRegistrationNo = "B123", Logo = new byte[] { 4, 2 }, Postcode = NewPostcode("RCI") });
        }

        /// <summary>The fields that every report row carries: the header's address, the company and the totals.</summary>
        static void AssertAddressCompanyAndTotals(TattooWELRETROEntities db, dynamic row, string code, double totalExcludingVAT, double totalVAT)
        {
            // The first company by ID may be one saved by another test class, such as JobTests'
            // Retro Ink, so the expected values are read from the database. row is dynamic because
            // the three report row types differ. Each member is cast so the tuples have fixed
            // types.
            var company = db.CompanyInformation.OrderBy(c => c.CompanyInformation_ID).First();
            Assert.Equal(("City " + code, "County " + code, "Country " + code), ((string)row.City, (string)row.county, (string)row.country));
            Assert.Equal((company.Name, company.VATRegistrationNo, company.Postcode.City, company.Postcode.County.Name, company.Postcode.County.Country.Name),
                ((string)row.NameCI, (string)row.NifCI, (string)row.CityCI, (string)row.CountyCI, (string)row.CountryCI));
            Assert.Equal(company.Logo, (byte[])row.LogoCI);
            // VAT and the total are rounded to two places because double sums such as 21 + 2.1
            // need not give exactly 23.1. The excluding-VAT totals used here are whole numbers and
            // are compared unrounded.
            Assert.Equal((totalExcludingVAT, totalVAT, totalExcludingVAT + totalVAT),
                ((double)row.TotalLineAmountExclVAT, Math.Round((double)row.TotalLineAmountVAT, 2), Math.Round((double)row.TotalLineAmountIncVat, 2)));
        }

        [Fact]
        public void SalesEstimateReport()
        {
            var estimate = new SalesEstimateHeader { SalesEstimateNo = "RE1", SalesEstimateDate = Day, Name = "Ana", Postcode = NewPostcode("RE1"),
                Customer = new Customer { CustomerCode = "RE1-C" } };
            estimate.SalesEstimateLine.Add(new SalesEstimateLine { SalesEstimateLineNo = 2, LineTypeDescription = "shading",
                LineAmountExcludingVAT = 100, LineAmountVAT = 21, LineAmountIncludingVAT = 121 });
            estimate.SalesEstimateLine.Add(new SalesEstimateLine { SalesEstimateLineNo = 1, Item = new Item { ItemNo = "RE1-I" },
                ItemUnitOfMeasure = new ItemUnitOfMeasure { Code = "HOUR" }, UnitPrice = 5, Quantity = 2, LineAmountExcludingVAT = 10, LineAmountVAT = 2.1, LineAmountIncludingVAT = 12.1 });
            Save(estimate);
            using (var db = Open())
            {
                var rows = db.Report_SalesEstimateNo(estimate.SalesEstimate_ID).ToList();
                Assert.Equal(new int?[] { 1, 2 }, rows.Select(r => r.SalesEstimateLineNo));
                Assert.Equal(("RE1", "RE1-C", "Ana", Day), (rows[1].SalesEstimateNo, rows[1].CustomerCode, rows[1].name, rows[1].SalesEstimateDate));
                Assert.Equal(("RE1-I", "HOUR", 5.0, 2.0, 12.1), (rows[0].ItemNo, rows[0].Code, rows[0].UnitPrice.Value, rows[0].Quantity.Value, rows[0].LineAmountIncludingVAT.Value));
                // Estimate totals: 100 + 10 = 110 excluding VAT, 21 + 2.1 = 23.1 VAT, 133.1 in
                // all.
                Assert.All(rows, row => AssertAddressCompanyAndTotals(db, row, "RE1", 110, 23.1));
            }
        }

        [Fact]
        public void SalesOrderReport()
        {
            var order = new SalesOrderHeader { SalesOrderNo = "RO1", SalesOrderDate = Day, Name = "Bea", Postcode = NewPostcode("RO1"),
                Customer = new Customer { CustomerCode = "RO1-C" } };
            order.SalesOrderLine.Add(new SalesOrderLine { SalesOrderLineNo = 2, LineTypeDescription = "aftercare", LineAmountExcludingVAT = 20, LineAmountVAT = 4.2, LineAmountIncludingVAT = 24.2 });
            order.SalesOrderLine.Add(new SalesOrderLine { SalesOrderLineNo = 1, Item = new Item { ItemNo = "RO1-I" }, UnitPrice = 80, LineAmountExcludingVAT = 80, LineAmountVAT = 16.8, LineAmountIncludingVAT = 96.8 });
            Save(order);
            using (var db = Open())
            {
                var rows = db.Report_SalesOrderNo(order.SalesOrder_ID).ToList();
                Assert.Equal(new int?[] { 1, 2 }, rows.Select(r => r.SalesOrderLineNo));
                Assert.Equal(("RO1", "RO1-C", "Bea", Day), (rows[0].SalesOrderNo, rows[0].CustomerCode, rows[0].name, rows[0].SalesOrderDate));
                Assert.Equal(("RO1-I", 80.0, "aftercare"), (rows[0].ItemNo, rows[0].UnitPrice.Value, rows[1].LineTypeDescription));
                // Order totals: 20 + 80 = 100 excluding VAT, 4.2 + 16.8 = 21 VAT, 121 in all.
                Assert.All(rows, row => AssertAddressCompanyAndTotals(db, row, "RO1", 100, 21));
            }
        }

        [Fact]
        public void PurchaseOrderReport()
        {
            var order = new PurchaseOrderHeader { PurchaseOrderNo = "RP1", PurchaseOrderDate = Day, VendorOrderNo = "V-1", Postcode = NewPostcode("RP1"),
                Vendor = new Vendor { VendorCode = "RP1-V" } };
            order.PurchaseOrderLine.Add(new PurchaseOrderLine { PurchaseOrderLineNo = 2, UnitCost = 5, LineAmountExcludingVAT = 5, LineAmountVAT = 1.05, LineAmountIncludingVAT = 6.05 });
            order.PurchaseOrderLine.Add(new PurchaseOrderLine { PurchaseOrderLineNo = 1, Item = new Item { ItemNo = "RP1-I" }, UnitCost = 10, Quantity = 2,
                CrossReferenceNo = "X-1", CrossReferenceDescription = "black ink", LineAmountExcludingVAT = 20, LineAmountVAT = 4.2, LineAmountIncludingVAT = 24.2 });
            Save(order);
            using (var db = Open())
            {
                var rows = db.Report_PurchaseOrderNo(order.PurchaseOrder_ID).ToList();
                Assert.Equal(new int?[] { 1, 2 }, rows.Select(r => r.PurchaseOrderLineNo));
                // PurchaseOrderDate is nullable in this row type, unlike the other two reports'
                // dates, hence .Value.
                Assert.Equal(("RP1", "RP1-V", "V-1", Day), (rows[0].PurchaseOrderNo, rows[0].VendorCode, rows[0].VendorOrderNo, rows[0].PurchaseOrderDate.Value));
                Assert.Equal(("RP1-I", 10.0, "X-1", "black ink"), (rows[0].ItemNo, rows[0].UnitCost.Value, rows[0].CrossReferenceNo, rows[0].CrossReferenceDescription));
                // Purchase totals: 5 + 20 = 25 excluding VAT, 1.05 + 4.2 = 5.25 VAT, 30.25 in all.
                Assert.All(rows, row => AssertAddressCompanyAndTotals(db, row, "RP1", 25, 5.25));
            }
        }

        [Fact]
        public void DocumentWithoutLinesGivesOneRowAndNullIdGivesNone()
        {
            var order = new SalesOrderHeader { SalesOrderNo = "RO2", SalesOrderDate = Day };
            Save(order);
            using (var db = Open())
            {
                // A header with no lines still gives exactly one row, with the line number and the
                // total null rather than zero.
                var row = db.Report_SalesOrderNo(order.SalesOrder_ID).Single();
                Assert.Equal(("RO2", null, null), (row.SalesOrderNo, row.SalesOrderLineNo, row.TotalLineAmountIncVat));
                // A null id matches no document and gives an empty result, not an error.
                Assert.Empty(db.Report_SalesOrderNo(null));
            }
        }
    }
}
