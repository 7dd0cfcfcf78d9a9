/*
 * Contract for checking a username and password, one method returning a string, the other a bool.
 */
namespace KVKK.Business.Interfaces.Login
{
    public interface ILoginBusiness
    {
        string ValidateUser(string username, string password);

        bool DoLogin(string username, string password);
    }
}
