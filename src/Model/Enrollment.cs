/*
 * Entity linking a User to a Class by uid and cid, plus an integer notifications setting.
 */
namespace RESTtest.Model
{
    public class Enrollment
    {
        public int Id { get; set; }
        public int uid { get; set; }
        public int cid { get; set; }
        public int notifications { get; set; }
    
        public virtual Class Class { get; set; }
        public virtual User User { get; set; }
    }
}
