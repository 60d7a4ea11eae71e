/*
 * Carries one bridge message as an event name, call id and payload, all optional strings with
 * lowercase serialized names.
 */
using System.Runtime.Serialization;

namespace Talneto.BaselineZ.Client.UI.WebBridge;

public class Message
{
    [DataMember(Name = "event")]
    public string? Event { get; set; }
    
    [DataMember(Name = "callId")]
    public string? CallId { get; set; }
    
    [DataMember(Name = "payload")]
    public string? Payload { get; set; }
}
