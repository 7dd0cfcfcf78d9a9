/*
 * Abstract shared base of the entities, which only subclasses can construct.
 */
namespace KVKK.Entity
{
    public abstract class KVKKEntity
    {
        /// <summary>
        /// Because it is protected, only derived entity classes can call this constructor.
        /// </summary>
        protected KVKKEntity()
        {

        }
    }
}
