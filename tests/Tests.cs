/*
 * xUnit tests run the data loader against the database and the SOAP client against a service at a
 * local endpoint. They check grouping and filtering results and overlapping client calls.
 */
using System.Linq;
using System.ServiceModel;
using System.Threading.Tasks;
using DataLayer;
using LoadTesting.SlowService;
using Xunit;

public class Tests
{
    [Fact]
    public async Task GetDataAsyncGroupsShippedOrdersOfRequestedYears()
    {
        var loader = new GetAllDataLoader();
        var data = await loader.GetDataAsync(new[] { 1999, 1997, 1996 });
        // The year 1999 is absent from the result, and years come back ascending rather than in
        // request order.
        Assert.Equal(new[] { 1996, 1997 }, data.Select(d => d.Year));
        Assert.Equal(new[] { 2, 1 }, data.Select(d => d.NumberShipped));
        var order = data.Last().Orders.Single();
        Assert.Equal("EASTC", order.Customer);
        Assert.Equal(" Berlin Germany", order.ToDisplay);
        // An empty year list yields an empty result instead of throwing.
        Assert.Empty(await loader.GetDataAsync(new int[0]));
    }

    [Fact]
    public async Task ClientReachesSlowServiceWithOverlappingCalls()
    {
        var client = new MySlowWebServiceSoapClient(new BasicHttpBinding(), new EndpointAddress("http://localhost:8080/MySlowWebService.asmx"));
        // Both asynchronous calls start before the blocking one, so three requests can be in
        // flight on one client at once.
        var bob = client.SayHelloAsync("Bob");
        var nobody = client.SayHelloAsync(null);
        Assert.Equal("Hello Ann", client.SayHello("Ann"));
        Assert.Equal("Hello Bob", (await bob).Body.SayHelloResult);
        // A null name gives the greeting prefix with nothing appended.
        Assert.Equal("Hello ", (await nobody).Body.SayHelloResult);
    }
}
