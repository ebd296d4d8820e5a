/*
 * Bundles lists of received and forwarded messages into one result, and carries a request that
 * names several device serial numbers with one message type.
 */
using System.Collections.Generic;

namespace Models
{
    public class IncomingOutgoing
    {
        public List<TableReceivedMessage> Incomingdata { get; set; }
        public List<ForwardMessageDataDTO> Outgoingdata { get; set; }
    }
    public class PostOutgoingRequest
    {
        public List<string> DeviceSerialNo { get; set; }
        public string Messagetype { get; set; }
    }
}
