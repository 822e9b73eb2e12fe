/*
 * Records which SMTP setup to use for sales estimates, sales orders and purchase orders. Each ID
 * is nullable, so a document kind may have no setup chosen.
 */
namespace TattooWELRETRO_Entity
{
    using System;
    
    public partial class SMTPSelection
    {
        public int SMTPSelection_ID { get; set; }
        public Nullable<int> SalesEstimateSMTP_ID { get; set; }
        public Nullable<int> SalesOrderSMTP_ID { get; set; }
        public Nullable<int> PurchaseOrderSMTP_ID { get; set; }
    
        public virtual SMTP SMTP { get; set; }
        public virtual SMTP SMTP1 { get; set; }
        public virtual SMTP SMTP2 { get; set; }
    }
}
