/*
 * Reads a public property's value by name through reflection on the object's runtime type. It
 * returns null, without throwing, when the object is null, the name is empty or the property is
 * absent.
 */
using System;
using System.Reflection;

namespace DORVOLIO
{
    public class ObjectsExt
    {
        /// <summary>
        /// 获取实体类的任意属性值,实体将初始化.
        /// </summary>
        /// <param name="instance"></param>
        /// <param name="propertyName"></param>
        /// <returns></returns>
        public static object GetValueF(object instance, string propertyName)
        {
            if (string.IsNullOrEmpty(propertyName) || instance is null) return null;
            instance = instance ?? Activator.CreateInstance(instance.GetType());

            System.Reflection.PropertyInfo proValue = instance.GetType().GetProperty(propertyName);

            // A name with no matching public property ends here, so callers cannot tell it apart
            // from a property holding null.
            if (proValue == null) return null;

            object value = proValue.GetValue(instance);
            return value;
        }
    }
}
