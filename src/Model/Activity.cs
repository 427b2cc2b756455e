/*
 * Entity for an activity that belongs to a Class through cid and holds its Comments, with deadline
 * and submission dates kept as strings but create_date as a DateTime.
 */
namespace RESTtest.Model
{
    using System;
    using System.Collections.Generic;
    
    public class Activity
    {
        public Activity()
        {
            // Starting with an empty set lets callers add comments without a null check.
            this.Comments = new HashSet<Comment>();
        }
    
        public int Id { get; set; }
        public int cid { get; set; }
        public string name { get; set; }
        public string type { get; set; }
        public string time_deadline { get; set; }
        public string submission_date { get; set; }
        public string desc { get; set; }
        /// <summary>
        /// Holds raw bytes as a byte array, not a text URL.
        /// </summary>
        public byte[] file_url { get; set; }
        public string heading { get; set; }
        public System.DateTime create_date { get; set; }
    
        public virtual Class Class { get; set; }
        public virtual ICollection<Comment> Comments { get; set; }
    }
}
