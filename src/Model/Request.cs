/*
 * Entity pairing a User and a Class by uid and cid, with nothing else.
 */
namespace RESTtest.Model
{
    public class Request
    {
        public int Id { get; set; }
        public int cid { get; set; }
        public int uid { get; set; }
    
        public virtual Class Class { get; set; }
        public virtual User User { get; set; }
    }
}
