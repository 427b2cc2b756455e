/*
 * Entity for one comment text, comment1, written by a User (uid) on an Activity (act), with its
 * creation time.
 */
namespace RESTtest.Model
{
    using System;
    
    public class Comment
    {
        public int Id { get; set; }
        public int uid { get; set; }
        public int act { get; set; }
        public string comment1 { get; set; }
        public System.DateTime created { get; set; }
    
        public virtual Activity Activity { get; set; }
        public virtual User User { get; set; }
    }
}
