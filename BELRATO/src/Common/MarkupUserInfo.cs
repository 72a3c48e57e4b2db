/*
 * Pairs a user id with a user name as two settable strings.
 */
namespace BELRATO.Common
{
    public class MarkupUserInfo
    {
        public string UserId { get; set; }
        public string UserName { get; set; }
    }
}
