/*
 * Holds one mail-server setup: host, port, login, sender address, an optional SSL flag and an
 * optional link to a mail template. Three collections hold SMTPSelection rows that refer back to
 * this record through three separate references.
 */
namespace TattooWELRETRO_Entity
{
    using System;
    using System.Collections.Generic;
    
    public partial class SMTP
    {
        public SMTP()
        {
            // All three collections start as empty sets rather than null, so callers can add to
            // them or loop over them on a new instance without a null check.
            this.SMTPSelection = new HashSet<SMTPSelection>();
            this.SMTPSelection1 = new HashSet<SMTPSelection>();
            this.SMTPSelection2 = new HashSet<SMTPSelection>();
        }
    
        public int SMTP_ID { get; set; }
        public string SMTPCode { get; set; }
        public string Description { get; set; }
        public string SMTPServer { get; set; }
        /// <summary>
        /// The port is kept as text, so any conversion to a number happens wherever it is read.
        /// </summary>
        public string SMTPPort { get; set; }
        public string SMTPUser { get; set; }
        public string SMTPPassword { get; set; }
        public Nullable<int> SMTPMailTemplate_ID { get; set; }
        public Nullable<bool> UseSSL { get; set; }
        public string MailFrom { get; set; }
    
        public virtual SMTPMailTemplate SMTPMailTemplate { get; set; }
        public virtual ICollection<SMTPSelection> SMTPSelection { get; set; }
        public virtual ICollection<SMTPSelection> SMTPSelection1 { get; set; }
        public virtual ICollection<SMTPSelection> SMTPSelection2 { get; set; }
    }
}
