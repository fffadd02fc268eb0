/*
 * An ASMX web service whose only method returns a greeting after a ten-second blocking delay.
 */
using System.Web.Services;

namespace SlowWebService
{
    [WebService(Namespace = "http://localhost/")]
    public class MySlowWebService : WebService
    {
        [WebMethod]
        public string SayHello(string name)
        {
            // Holds the request thread for 10,000 ms, so every call lasts at least ten seconds.
            System.Threading.Thread.Sleep(10000);

            // If name is null, the concatenation treats it as empty and returns "Hello ".
            return "Hello "+name;
        }
    }
}
