/*
 * Client-side WCF contract for a SOAP service with one operation, SayHello, in blocking and
 * Task-based forms. Both forms map to the same operation and send the same message. Requests and
 * responses are unwrapped message contracts, so each one's single body member is the outermost
 * element of the SOAP body.
 */
namespace LoadTesting.SlowService {
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://localhost/")]
    public interface MySlowWebServiceSoap {
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SayHello")]
        SayHelloResponse SayHello(SayHelloRequest request);
        
        /// <summary>
        /// This has the same Action as the blocking form, so WCF treats the Task-returning method
        /// as the asynchronous variant of one operation rather than as a second operation.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://localhost/SayHello")]
        System.Threading.Tasks.Task<SayHelloResponse> SayHelloAsync(SayHelloRequest request);
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class SayHelloRequest {
        /// <summary>
        /// The body element must be named SayHello in the service namespace; a different name or
        /// namespace would not match the service's element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SayHello", Namespace="http://localhost/")]
        public SayHelloRequestBody Body;
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://localhost/")]
    public class SayHelloRequestBody {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string name;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class SayHelloResponse {
        /// <summary>
        /// The reply body is read from a SayHelloResponse element; the tests expect its
        /// SayHelloResult to be "Hello " followed by the name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SayHelloResponse", Namespace="http://localhost/")]
        public SayHelloResponseBody Body;
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://localhost/")]
    public class SayHelloResponseBody {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SayHelloResult;
    }
}
