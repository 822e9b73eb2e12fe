/*
 * Stores a reusable mail text (subject, body, a CC value, a code and a description) together with
 * the SMTP setups linked to it.
 */
namespace TattooWELRETRO_Entity
{
    using System.Collections.Generic;
    
    public partial class SMTPMailTemplate
    {
        public SMTPMailTemplate()
        {
            // Starts as an empty set, so the collection is never null on a new instance.
            this.SMTP = new HashSet<SMTP>();
        }
    
        public int SMTPMailTemplate_ID { get; set; }
        public string Description { get; set; }
        public string MailTemplateCode { get; set; }
        public string MailSubject { get; set; }
        public string MailBody { get; set; }
        public string MailCC { get; set; }
    
        public virtual ICollection<SMTP> SMTP { get; set; }
    }
}
