/*
 * A User that also holds a settable token string beside its inherited members.
 */
namespace Engage.Core.Authentication
{
    public class CurrentUser : User
    {
        public string Token { get; set; }
    }
}
