/*
 * One saved account, a login and its API token, as kept in the accounts file.
 */
namespace ASconfigLib
{
    public class Accounts
    {
        public string login { get; set; }
        public string token { get; set; }
    }
}
