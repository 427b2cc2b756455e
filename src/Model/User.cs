/*
 * Entity for a user with first and last name, type and password, holding the Classes, Comments,
 * Enrollments and Requests that refer to it; the constructor creates all four collections as empty
 * HashSets.
 */
namespace RESTtest.Model
{
    using System.Collections.Generic;
    
    public class User
    {
        public User()
        {
            this.Classes = new HashSet<Class>();
            this.Comments = new HashSet<Comment>();
            this.Enrollments = new HashSet<Enrollment>();
            this.Requests = new HashSet<Request>();
        }
    
        public int Id { get; set; }
        public string fname { get; set; }
        public string lname { get; set; }
        /// <summary>
        /// Plain text with no allowed values enforced in this class.
        /// </summary>
        public string type { get; set; }
        public string password { get; set; }
    
        public virtual ICollection<Class> Classes { get; set; }
        public virtual ICollection<Comment> Comments { get; set; }
        public virtual ICollection<Enrollment> Enrollments { get; set; }
        public virtual ICollection<Request> Requests { get; set; }
    }
}
