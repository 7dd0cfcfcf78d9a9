/*
 * User id and name; a static, mutable CurrentUser instance is shared through the type.
 */
namespace KVKK.Objects.Domain
{
    public class UserModel
    {
        public int Id { get; set; }
        public string UserName { get; set; }

        public UserModel()
        {

        }
        public static UserModel CurrentUser = new UserModel();
    }
}
