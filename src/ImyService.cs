/*
 * Declares the WCF service contract, exposing getStudentName over HTTP GET at /getStudent with a
 * JSON response.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Web;
using RESTtest.Model;

namespace RESTtest
{
    [ServiceContract]
    public interface ImyService
    {
        [OperationContract]
        void DoWork();

        [OperationContract]
        [WebGet(UriTemplate = "/getStudent", ResponseFormat = WebMessageFormat.Json)]
        string getStudentName();

    }

}
