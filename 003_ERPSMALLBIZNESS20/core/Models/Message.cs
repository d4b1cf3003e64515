/*
 * A message's receiver and content, shown in the list of messages.
 */
namespace Models
{
    public class Message
    {
        public string Receiver { get; set; }
        public string Messagecontent { get; set; }
    }
}
