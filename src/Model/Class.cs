/*
 * Entity for a Class tied through instructor to a User, holding its Activities, Enrollments and
 * Requests; the constructor creates those three collections empty.
 */
namespace RESTtest.Model
{
    using System;
    using System.Collections.Generic;
    
    public class Class
    {
        /// <summary>
        /// HashSet ignores a second add of the same object, so each collection holds a given entity
        /// at most once.
        /// </summary>
        public Class()
        {
            this.Activities = new HashSet<Activity>();
            this.Enrollments = new HashSet<Enrollment>();
            this.Requests = new HashSet<Request>();
        }
    
        public int Id { get; set; }
        public int instructor { get; set; }
        public string name { get; set; }
        public string institution { get; set; }
        public string dept { get; set; }
        public string desc { get; set; }
        /// <summary>
        /// Unlike Activity's deadline fields, this timestamp is a real DateTime.
        /// </summary>
        public System.DateTime created { get; set; }
    
        public virtual ICollection<Activity> Activities { get; set; }
        public virtual User User { get; set; }
        public virtual ICollection<Enrollment> Enrollments { get; set; }
        public virtual ICollection<Request> Requests { get; set; }
    }
}
