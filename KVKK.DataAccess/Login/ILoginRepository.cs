/*
 * Contract for checking login credentials and a user's module and program rights.
 */
namespace KVKK.DataAccess.Login
{
    public interface ILoginRepository:IRepository
    {
        int IsSsoUserValid(string encUsername, string encPassword);

        bool IsSsoUserHasRight(int ssouserid, int moduleNumber, int programNumber);
    }
}
