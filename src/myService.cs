/*
 * Implements the service contract: DoWork has an empty body and getStudentName returns the
 * constant "Name".
 */
using System.Web;
using System.ServiceModel;
using System.ServiceModel.Web;


namespace RESTtest
{
    public class myService : ImyService
    {
        public myService() { }

        public void DoWork()
        {
        }

  
        public string getStudentName()
        {
            return "Name";
        }

    }
}
