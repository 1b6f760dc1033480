/*
 * Declares BaseHTTP in the HTTP namespace as an empty class with no members.
 */
namespace HTTP
{
    
    public class BaseHTTP
    {
    }
}
