/*
 * Exposes a database through Entity Framework 6. The context opens the connection named in
 * configuration and offers one tracked entity set per mapped table. It also wraps three report
 * functions that run database-side queries keyed by a document ID. Entities read through one
 * instance are tracked by that instance, so changes to them are saved through the same context.
 */
namespace TattooWELRETRO_Entity
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Data.Entity.Core.Objects;
    
    public class TattooWELRETROEntities : DbContext
    {
        /// <summary>
        /// The discarded read of SqlProviderServices.Instance gives this assembly a compile-time
        /// reference to the EntityFramework.SqlServer provider assembly.
        /// </summary>
        static void ReferenceSqlProviderServices()
        {
           _ = System.Data.Entity.SqlServer.SqlProviderServices.Instance;
        }
        /// <summary>
        /// The "name=" form requires a connection string of that name in the application's
        /// configuration. If it is absent, Entity Framework throws when the context is first used
        /// instead of falling back to a database found by convention.
        /// </summary>
        public TattooWELRETROEntities()
            : base("name=TattooWELRETROEntities")
        {
        }
    
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // The model comes from the mapping named in the "TattooWELRETROEntities" connection
            // string, not from code. This throw makes any attempt to build the model by Code First
            // conventions fail at once.
            throw new UnintentionalCodeFirstException();
        }
    
        /// <summary>
        /// Each set is virtual so a derived or mocked context can replace it. Queries against a set
        /// run only when enumerated, and added or removed entities reach the database only on
        /// SaveChanges.
        /// </summary>
        public virtual DbSet<Country> Country { get; set; }
        public virtual DbSet<County> County { get; set; }
        public virtual DbSet<PaymentMethod> PaymentMethod { get; set; }
        public virtual DbSet<sysdiagrams> sysdiagrams { get; set; }
        public virtual DbSet<TattooFileFolder> TattooFileFolder { get; set; }
        public virtual DbSet<Customer> Customer { get; set; }
        public virtual DbSet<CustomerComments> CustomerComments { get; set; }
        public virtual DbSet<SalesEstimateComments> SalesEstimateComments { get; set; }
        public virtual DbSet<ItemUnitOfMeasure> ItemUnitOfMeasure { get; set; }
        public virtual DbSet<Postcode> Postcode { get; set; }
        public virtual DbSet<SalesOrderComments> SalesOrderComments { get; set; }
        public virtual DbSet<ItemComments> ItemComments { get; set; }
        public virtual DbSet<CustomerAppointment> CustomerAppointment { get; set; }
        public virtual DbSet<VendorComments> VendorComments { get; set; }
        public virtual DbSet<PurchaseOrderComments> PurchaseOrderComments { get; set; }
        public virtual DbSet<SalesEstimateHeader> SalesEstimateHeader { get; set; }
        public virtual DbSet<SalesOrderHeader> SalesOrderHeader { get; set; }
        public virtual DbSet<CollectionManagement> CollectionManagement { get; set; }
        public virtual DbSet<PurchaseOrderHeader> PurchaseOrderHeader { get; set; }
        public virtual DbSet<Item> Item { get; set; }
        public virtual DbSet<ItemCategory> ItemCategory { get; set; }
        public virtual DbSet<ItemCrossReference> ItemCrossReference { get; set; }
        public virtual DbSet<ItemProductGroup> ItemProductGroup { get; set; }
        public virtual DbSet<Vendor> Vendor { get; set; }
        public virtual DbSet<User> User { get; set; }
        public virtual DbSet<NoSeries> NoSeries { get; set; }
        public virtual DbSet<SMTPMailTemplate> SMTPMailTemplate { get; set; }
        public virtual DbSet<CompanyInformation> CompanyInformation { get; set; }
        public virtual DbSet<NoSeriesSelection> NoSeriesSelection { get; set; }
        public virtual DbSet<SMTPSelection> SMTPSelection { get; set; }
        public virtual DbSet<SMTP> SMTP { get; set; }
        public virtual DbSet<PurchaseOrderLine> PurchaseOrderLine { get; set; }
        public virtual DbSet<SalesEstimateLine> SalesEstimateLine { get; set; }
        public virtual DbSet<SalesOrderLine> SalesOrderLine { get; set; }
    
        /// <summary>
        /// Calls the function import "Report_SalesEstimateNo" from the mapped model and maps each
        /// row to Report_SalesEstimateNo_Result. Passing 5 sends SalesEstimateID = 5. A null ID is
        /// sent as an int-typed parameter with no value, so the query receives NULL instead of
        /// failing for lack of a parameter type.
        /// </summary>
        public virtual ObjectResult<Report_SalesEstimateNo_Result> Report_SalesEstimateNo(Nullable<int> salesEstimateID)
        {
            var salesEstimateIDParameter = salesEstimateID.HasValue ?
                new ObjectParameter("SalesEstimateID", salesEstimateID) :
                new ObjectParameter("SalesEstimateID", typeof(int));
    
            // The returned ObjectResult streams rows from an open reader and can be enumerated
            // only once, so copy it to a list when the rows are needed more than once.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Report_SalesEstimateNo_Result>("Report_SalesEstimateNo", salesEstimateIDParameter);
        }
    
        /// <summary>
        /// Follows the same pattern with the parameter SalesOrderID. The parameter name must match
        /// the function import's parameter in the model, or execution fails.
        /// </summary>
        public virtual ObjectResult<Report_SalesOrderNo_Result> Report_SalesOrderNo(Nullable<int> salesOrderID)
        {
            var salesOrderIDParameter = salesOrderID.HasValue ?
                new ObjectParameter("SalesOrderID", salesOrderID) :
                new ObjectParameter("SalesOrderID", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Report_SalesOrderNo_Result>("Report_SalesOrderNo", salesOrderIDParameter);
        }
    
        /// <summary>
        /// Follows the same pattern with the parameter PurchaseID, returning rows mapped to
        /// Report_PurchaseOrderNo_Result.
        /// </summary>
        public virtual ObjectResult<Report_PurchaseOrderNo_Result> Report_PurchaseOrderNo(Nullable<int> purchaseID)
        {
            var purchaseIDParameter = purchaseID.HasValue ?
                new ObjectParameter("PurchaseID", purchaseID) :
                new ObjectParameter("PurchaseID", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Report_PurchaseOrderNo_Result>("Report_PurchaseOrderNo", purchaseIDParameter);
        }
    }
}
