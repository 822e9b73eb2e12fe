/*
 * Holds one appointment on a date for a required customer, with optional start and end times, a
 * description and an optional link to a sales order.
 */
namespace TattooWELRETRO_Entity
{
    using System;
    
    public partial class CustomerAppointment
    {
        public int CustomerAppointment_ID { get; set; }
        public int Customer_ID { get; set; }
        /// <summary>
        /// Nullable, so an appointment can exist without any sales order.
        /// </summary>
        public Nullable<int> SalesOrder_ID { get; set; }
        public System.DateTime AppointmentDate { get; set; }
        public Nullable<System.TimeSpan> FromTime { get; set; }
        public Nullable<System.TimeSpan> ToTime { get; set; }
        public string Description { get; set; }
    
        public virtual Customer Customer { get; set; }
        public virtual SalesOrderHeader SalesOrderHeader { get; set; }
    }
}
