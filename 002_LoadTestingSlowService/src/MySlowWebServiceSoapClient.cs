namespace LoadTesting.SlowService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class MySlowWebServiceSoapClient : System.ServiceModel.ClientBase<MySlowWebServiceSoap>, MySlowWebServiceSoap {
        public MySlowWebServiceSoapClient() {
        }

        public MySlowWebServiceSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }

        public MySlowWebServiceSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public MySlowWebServiceSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public MySlowWebServiceSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SayHelloResponse MySlowWebServiceSoap.SayHello(SayHelloRequest request) {
            return base.Channel.SayHello(request);
        }
        
        public string SayHello(string name) {
            SayHelloRequest inValue = new SayHelloRequest();
            inValue.Body = new SayHelloRequestBody();
            inValue.Body.name = name;
            SayHelloResponse retVal = ((MySlowWebServiceSoap)(this)).SayHello(inValue);
            return retVal.Body.SayHelloResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SayHelloResponse> MySlowWebServiceSoap.SayHelloAsync(SayHelloRequest request) {
            return base.Channel.SayHelloAsync(request);
        }
        
        public System.Threading.Tasks.Task<SayHelloResponse> SayHelloAsync(string name) {
            SayHelloRequest inValue = new SayHelloRequest();
            inValue.Body = new SayHelloRequestBody();
            inValue.Body.name = name;
            return ((MySlowWebServiceSoap)(this)).SayHelloAsync(inValue);
        }
    }
}
