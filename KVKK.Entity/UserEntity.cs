/*
 * User record holding an ID, a username and a password, with no mapping attributes.
 */
namespace KVKK.Entity
{
    public class UserEntity : KVKKEntity
    {
        #region Properties
        public int ID { get; set; }

        public string Username { get; set; }

        public string Password { get; set; }
        #endregion
    }
}
