/*
 * Checks that the mapped model stores and reloads graphs of related rows for each group of tables,
 * and that the context only opens through its database-first model. Every test builds its graph
 * with codes no other test uses, because each read-back query calls Single, which throws if it
 * finds two rows. Values are compared as one tuple per assertion. Assert.Same then checks that
 * walking a navigation back from a related row reaches the very instance already loaded, not
 * merely an equal one.
 */
using System;
using System.Configuration;
using System.Data.Entity;
using System.Data.Entity.Core.Metadata.Edm;
using System.Data.Entity.Infrastructure;
using System.Linq;
using TattooWELRETRO_Entity;
using Xunit;
using static TattooWELRETROEntity.Tests.TestDatabase;

namespace TattooWELRETROEntity.Tests
{
    /// <summary>Each job saves related rows in one context and reads them back in a new one through the navigations.</summary>
    public class JobTests
    {
        /// <summary>
        /// A fixed date, so the values compared after the round trip don't depend on when the tests
        /// run.
        /// </summary>
        static readonly DateTime Day = new DateTime(2026, 3, 14);

        [Fact]
        public void OpensTheMappedModelThroughTheNamedConnectionString()
        {
            using (var db = Open())
            {
                // The conceptual container has 34 entity sets and 3 function imports, the three
                // report functions used in ReportTests. Adding or removing a table or procedure in
                // the model changes these counts.
                var container = ((IObjectContextAdapter)db).ObjectContext.MetadataWorkspace
                    .GetEntityContainer("TattooWELRETROEntities", DataSpace.CSpace);
                Assert.Equal(34, container.EntitySets.Count);
                Assert.Equal(3, container.FunctionImports.Count);
                // Running one query proves that the connection opens and the mapping reaches the
                // store; no test saves a user with ID nobody, so the result is empty.
                Assert.Empty(db.User.Where(user => user.UserID == "nobody"));
            }
            // A connection string that names no model would build one by Code First: the context refuses.
            var config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            // The named connection string is replaced by a plain provider string, which has no
            // metadata part pointing at the model. The change is made only in this in-memory
            // configuration, which is never saved.
            config.ConnectionStrings.ConnectionStrings["TattooWELRETROEntities"].ConnectionString = "Data Source=plain.db";
            config.ConnectionStrings.ConnectionStrings["TattooWELRETROEntities"].ProviderName = "System.Data.SqlClient";
            // DbContextInfo builds the context from the edited configuration. The exception is
            // expected on first use, inside Count, not when the instance is created.
            var plain = new DbContextInfo(typeof(TattooWELRETROEntities), config);
            using (var context = plain.CreateInstance())
                Assert.Throws<UnintentionalCodeFirstException>(() => context.Set<User>().Count());
        }

        [Fact]
        public void Addresses()
        {
            // Only the postcode is passed to Save. The test expects its county and country to be
            // saved with it, and NewPostcode to name them after the code: City A2, County A2, a
            // country coded A2.
            Save(NewPostcode("A2"));
            using (var db = Open())
            {
                var country = db.Country.Single(c => c.Code == "A2");
                var postcode = country.County.Single().Postcode.Single();
                Assert.Equal(("City A2", "County A2"), (postcode.City, postcode.County.Name));
                // The context resolves the postcode's county's country to the country instance the
                // first query already loaded.
                Assert.Same(country, postcode.County.Country);
            }
        }

        [Fact]
        public void Customers()
        {
            // One save inserts the whole graph reached through navigation properties: postcode,
            // comment, appointment with its sales order, and a file folder with its item.
            Save(new Customer
            {
                CustomerCode = "C3", Blocked = true, Photo = new byte[] { 0, 255, 7 }, Postcode = NewPostcode("C3"),
                CustomerComments = { new CustomerComments { CommentDate = Day, Comment = "first visit" } },
                CustomerAppointment = { new CustomerAppointment { AppointmentDate = Day, FromTime = new TimeSpan(10, 30, 15), SalesOrderHeader = new SalesOrderHeader { SalesOrderNo = "SO3" } } },
                TattooFileFolder = { new TattooFileFolder { Item = new Item { ItemNo = "I3" }, FileFolder = "c3/rose" } },
            });
            using (var db = Open())
            {
                var customer = db.Customer.Single(c => c.CustomerCode == "C3");
                var appointment = customer.CustomerAppointment.Single();
                // FromTime has seconds (10:30:15) to show that a time column keeps them. ToTime is
                // never set and must come back null.
                Assert.Equal((true, "City C3", "first visit", new TimeSpan(10, 30, 15), null, "SO3", "I3"), (customer.Blocked, customer.Postcode.City,
                    customer.CustomerComments.Single().Comment, appointment.FromTime, appointment.ToTime, appointment.SalesOrderHeader.SalesOrderNo, customer.TattooFileFolder.Single().Item.ItemNo));
                // Assert.Equal compares arrays element by element, so the blob must return the
                // same three bytes, including 0 and 255.
                Assert.Equal(new byte[] { 0, 255, 7 }, customer.Photo);
                // The postcode was made for this test only, so its customer collection holds
                // exactly this customer.
                Assert.Same(customer, customer.Postcode.Customer.Single());
            }
        }

        [Fact]
        public void Vendors()
        {
            Save(new Vendor { VendorCode = "V4", Postcode = NewPostcode("V4"), PaymentMethod = new PaymentMethod { PaymentMethodCode = "TRANSFER" },
                VendorComments = { new VendorComments { CommentDate = Day, Comment = "ships on Mondays" } } });
            using (var db = Open())
            {
                var vendor = db.Vendor.Single(v => v.VendorCode == "V4");
                Assert.Equal(("City V4", "ships on Mondays"), (vendor.Postcode.City, vendor.VendorComments.Single().Comment));
                // The payment method was saved only through the vendor and must list that vendor
                // as its single vendor.
                Assert.Same(vendor, vendor.PaymentMethod.Vendor.Single());
            }
        }

        [Fact]
        public void Items()
        {
            // The item and its cross reference share this one instance, so a single vendor row is
            // inserted and both rows point to it.
            var vendor = new Vendor { VendorCode = "V5" };
            // There are two categories: INK directly on the item and PIGMENT through its product
            // group. Each link must keep its own category.
            Save(new Item
            {
                ItemNo = "I5", ItemCategory = new ItemCategory { ItemCategoryCode = "INK" }, ItemUnitOfMeasure = new ItemUnitOfMeasure { Code = "BOX" }, Vendor = vendor,
                ItemProductGroup = new ItemProductGroup { ProductGroupCode = "BLACK", ItemCategory = new ItemCategory { ItemCategoryCode = "PIGMENT" } },
                ItemComments = { new ItemComments { CommentDate = Day, Comment = "vegan" } },
                ItemCrossReference = { new ItemCrossReference { CrossReferenceNo = "X-5", Vendor = vendor } },
            });
            using (var db = Open())
            {
                var item = db.Item.Single(i => i.ItemNo == "I5");
                Assert.Equal(("INK", "BLACK", "PIGMENT", "BOX", "vegan"), (item.ItemCategory.ItemCategoryCode, item.ItemProductGroup.ProductGroupCode,
                    item.ItemProductGroup.ItemCategory.ItemCategoryCode, item.ItemUnitOfMeasure.Code, item.ItemComments.Single().Comment));
                Assert.Same(item, item.Vendor.Item.Single());
                // The cross reference reached through the item and through the vendor is one
                // tracked instance, because both point to the one vendor row.
                Assert.Same(item.ItemCrossReference.Single(), item.Vendor.ItemCrossReference.Single());
            }
        }

        [Fact]
        public void SalesEstimates()
        {
            Save(new SalesEstimateHeader
            {
                SalesEstimateNo = "SE6", Customer = new Customer { CustomerCode = "C6" }, Postcode = NewPostcode("SE6"),
                SalesEstimateComments = { new SalesEstimateComments { CommentDate = Day, Comment = "two sessions" } },
                SalesEstimateLine = { new SalesEstimateLine { Item = new Item { ItemNo = "I6" }, ItemUnitOfMeasure = new ItemUnitOfMeasure { Code = "HOUR" }, Quantity = 2 } },
            });
            using (var db = Open())
            {
                var estimate = db.SalesEstimateHeader.Single(e => e.SalesEstimateNo == "SE6");
                var line = estimate.SalesEstimateLine.Single();
                Assert.Equal(("City SE6", "two sessions", 2.0, "I6", "HOUR"), (estimate.Postcode.City, estimate.SalesEstimateComments.Single().Comment,
                    line.Quantity, line.Item.ItemNo, line.ItemUnitOfMeasure.Code));
                // C6 has only this estimate, so going from the customer back to its estimates
                // gives this very instance.
                Assert.Same(estimate, estimate.Customer.SalesEstimateHeader.Single());
            }
        }

        [Fact]
        public void SalesOrdersWithPayments()
        {
            // The order, the appointment and both payments share this customer, so all four refer
            // to one customer row.
            var customer = new Customer { CustomerCode = "C7" };
            Save(new SalesOrderHeader
            {
                SalesOrderNo = "SO7", Customer = customer,
                SalesOrderComments = { new SalesOrderComments { CommentDate = Day, Comment = "deposit paid" } },
                CustomerAppointment = { new CustomerAppointment { Customer = customer, AppointmentDate = Day } },
                SalesOrderLine = { new SalesOrderLine { Item = new Item { ItemNo = "I7" }, Quantity = 3 } },
                CollectionManagement = { new CollectionManagement { Customer = customer, PaymentDate = Day, AmountPaid = 50, PaymentMethod = new PaymentMethod { PaymentMethodCode = "CASH" } },
                    new CollectionManagement { Customer = customer, PaymentDate = Day, AmountPaid = 71 } },
            });
            using (var db = Open())
            {
                var order = db.SalesOrderHeader.Single(o => o.SalesOrderNo == "SO7");
                // Payments are sorted by amount (50, then 71) because a loaded collection has no
                // set order. The 71 payment has no payment method, so its navigation must be null.
                var payments = order.CollectionManagement.OrderBy(p => p.AmountPaid).ToList();
                Assert.Equal(("deposit paid", Day, "I7", 50.0, "CASH", 71.0, null), (order.SalesOrderComments.Single().Comment, order.CustomerAppointment.Single().AppointmentDate,
                    order.SalesOrderLine.Single().Item.ItemNo, payments[0].AmountPaid, payments[0].PaymentMethod.PaymentMethodCode, payments[1].AmountPaid, payments[1].PaymentMethod));
                Assert.Same(order, order.Customer.SalesOrderHeader.Single());
                // The payments reached through the customer, sorted the same way, must match those
                // reached through the order item by item.
                Assert.Equal(payments, order.Customer.CollectionManagement.OrderBy(p => p.AmountPaid));
            }
        }

        [Fact]
        public void PurchaseOrders()
        {
            Save(new PurchaseOrderHeader
            {
                PurchaseOrderNo = "PO8", Vendor = new Vendor { VendorCode = "V8" }, Postcode = NewPostcode("PO8"),
                PurchaseOrderComments = { new PurchaseOrderComments { CommentDate = Day, Comment = "urgent" } },
                PurchaseOrderLine = { new PurchaseOrderLine { Item = new Item { ItemNo = "I8" }, ItemUnitOfMeasure = new ItemUnitOfMeasure { Code = "BOTTLE" }, CrossReferenceNo = "X-8" } },
            });
            using (var db = Open())
            {
                var order = db.PurchaseOrderHeader.Single(o => o.PurchaseOrderNo == "PO8");
                var line = order.PurchaseOrderLine.Single();
                // CrossReferenceNo is set directly on the line as X-8 and must come back as
                // written.
                Assert.Equal(("City PO8", "urgent", "I8", "BOTTLE", "X-8"), (order.Postcode.City, order.PurchaseOrderComments.Single().Comment,
                    line.Item.ItemNo, line.ItemUnitOfMeasure.Code, line.CrossReferenceNo));
                Assert.Same(order, order.Vendor.PurchaseOrderHeader.Single());
            }
        }

        [Fact]
        public void Settings()
        {
            // Save receives four unrelated roots in one call. The company also brings a postcode
            // and an item, and the SMTP server brings a mail template.
            Save(new CompanyInformation { Name = "Retro Ink", Logo = new byte[] { 9, 8 }, Postcode = NewPostcode("CI9"), Item = new Item { ItemNo = "I9" } },
                new SMTP { SMTPCode = "MAIL9", SMTPMailTemplate = new SMTPMailTemplate { MailTemplateCode = "T9" } },
                new User { UserID = "ana", UserName = "Ana" }, new sysdiagrams { name = "main", definition = new byte[] { 1 } });
            using (var db = Open())
            {
                var company = db.CompanyInformation.Single(c => c.Name == "Retro Ink");
                // For the diagram, only the length of definition is compared: 1, for the one-byte
                // array saved.
                Assert.Equal(("City CI9", "T9", "Ana", 1), (company.Postcode.City, db.SMTP.Single(s => s.SMTPCode == "MAIL9").SMTPMailTemplate.MailTemplateCode,
                    db.User.Find("ana").UserName, db.sysdiagrams.Single(d => d.name == "main").definition.Length));
                Assert.Equal(new byte[] { 9, 8 }, company.Logo);
                // The item was saved only through the company, so the company must be the item's
                // only CompanyInformation.
                Assert.Same(company, company.Item.CompanyInformation.Single());
            }
        }
    }
}
