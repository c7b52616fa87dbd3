/*
 * Declares an empty user class with no members or behavior.
 */
namespace Engage.Core.Authentication
{
    public class User
    {
    }
}
