/*
 * Adds the current session token to every outgoing WCF request as an HTTP header named
 * "SessionHeader". The token is read from the login form each time a request is sent. If the
 * message already has HTTP request properties, the header is filled in only when it is blank.
 * Otherwise a new property carrying the header is attached. Replies are not inspected.
 */
using System.Windows.Forms;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Dispatcher;
using System.ServiceModel.Description;
using System.ServiceModel.Configuration;
using TELSATOR.TELSATOR_Service; 
namespace TELSATOR.AuthorizeUserToken
{
    public class ClientMessageInspector : IClientMessageInspector 
    { 
        public object BeforeSendRequest(ref System.ServiceModel.Channels.Message request, IClientChannel channel) 
        {  
            TELSATORClient srv = new TELSATORClient(); 
            // Read on every send, so requests made after a new login carry the new token.
            string sessionToken = frm_Login.SessionToken; 
 
            HttpRequestMessageProperty httpRequestMessage;
            object httpRequestMessageObject; 
            // Reuse existing HTTP properties so that a SessionHeader value already set by a caller
            // is kept, not overwritten.
            if (request.Properties.TryGetValue(HttpRequestMessageProperty.Name, out httpRequestMessageObject)) 
            {
                httpRequestMessage = httpRequestMessageObject as HttpRequestMessageProperty; 
                if (string.IsNullOrEmpty(httpRequestMessage.Headers["SessionHeader"])) 
                { 
                    httpRequestMessage.Headers["SessionHeader"] = sessionToken; 
                } 
            } 
            else 
            { 
                // Without this property the HTTP transport would send no custom header at all.
                httpRequestMessage = new HttpRequestMessageProperty(); 
                httpRequestMessage.Headers.Add("SessionHeader", sessionToken); 
                request.Properties.Add(HttpRequestMessageProperty.Name, httpRequestMessage);  
            } 
            // No correlation state is needed, so AfterReceiveReply receives null.
            return null;
        }
        public void AfterReceiveReply(ref System.ServiceModel.Channels.Message reply, object correlationState)
        {
        } 
    } 
}
