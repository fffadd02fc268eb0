#:project 001_DataLayer/DataLayer.csproj
#:project 002_LoadTestingSlowService/LoadTestingSlowService.csproj
#:property PublishAot=false
// Greets NAME through the slow service, then lists the orders shipped in each YEAR.
using System.Linq;
using System.ServiceModel;

var client = new LoadTesting.SlowService.MySlowWebServiceSoapClient(new BasicHttpBinding(), new EndpointAddress("http://localhost:8080/MySlowWebService.asmx"));
Console.WriteLine(client.SayHello(args[0]));
foreach (var year in await new DataLayer.GetAllDataLoader().GetDataAsync(args.Skip(1).Select(int.Parse).ToList()))
{
    Console.WriteLine(year.YearInCaption);
    foreach (var order in year.Orders)
        Console.WriteLine("  " + order.ToDisplay);
}
