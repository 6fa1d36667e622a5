/*
 * A Message subtype whose Type always reports "CONNECT".
 */
namespace SharpCast
{
    public class ConnectMessage : Message
    {
        public override string Type => "CONNECT";
    }
}
