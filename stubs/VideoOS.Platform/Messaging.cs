// Stand-in for the VMS SDK: a message that the program sends to the VMS.
namespace VideoOS.Platform.Messaging
{
    public class Message
    {
        public Message(string messageId)
        {
            MessageId = messageId;
        }

        public string MessageId { get; }

        public object Data { get; set; }
    }
}
