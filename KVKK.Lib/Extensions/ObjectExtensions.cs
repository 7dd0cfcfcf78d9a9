using System.Linq;

namespace KVKK.Lib.Extensions
{
    public static class ObjectExtensions
    {
        /// <summary>
        /// Returns a new T holding every property of the source that T has under the same name and
        /// type; used to map entities to DTOs and back.
        /// </summary>
        public static T InjectFrom<T>(this object source) where T : new()
        {
            T target = new T();
            foreach (var targetProperty in typeof(T).GetProperties().Where(p => p.CanWrite))
            {
                var sourceProperty = source.GetType().GetProperty(targetProperty.Name);
                if (sourceProperty != null && sourceProperty.CanRead && sourceProperty.PropertyType == targetProperty.PropertyType)
                {
                    targetProperty.SetValue(target, sourceProperty.GetValue(source));
                }
            }

            return target;
        }
    }
}
