/*
 * SignalR hub that relays each message a client sends to all connected clients.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Microsoft.AspNet.SignalR;
using Microsoft.AspNet.SignalR.Hubs;

namespace RadChatSignalR
{
    public class DataHub : Hub
    {
        public void SendToAll(string message)
        {
            Clients.All.broadcastMessage(message);
        }
    }
}
