/*
 * Attaching this behaviour to a WCF client endpoint registers a ClientMessageInspector on that
 * endpoint's client runtime, so requests and replies on it pass through the inspector. The
 * binding, dispatch and validation hooks do nothing.
 */
namespace TELSATOR.AuthorizeUserToken
{
    using System.ServiceModel.Dispatcher;
    using System.ServiceModel.Description;
    using System.ServiceModel.Channels;

    public class ClientMessageBehaviour : IEndpointBehavior
    {
        public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters)
        {
        }

        public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
        {
            // WCF applies this when it builds the client runtime, so the behaviour must be in
            // Endpoint.Behaviors before the first call. BindData follows this order.
            clientRuntime.MessageInspectors.Add(new ClientMessageInspector());
        }

        public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher)
        {
        }

        public void Validate(ServiceEndpoint endpoint)
        {
        }

    }

}
