/*
 * A Response subtype whose Type always reports "CLOSE".
 */
namespace SharpCast
{
    public class CloseResponse : Response
    {
        public override string Type => "CLOSE";
    }
}
