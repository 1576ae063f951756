// Stand-in for the DALVIRIX service: a user account.
namespace DalvirixServer
{
    public class Account
    {
        public string Id { get; set; }

        public string Phone { get; set; }

        public string Password { get; set; }
    }
}
