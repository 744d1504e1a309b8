namespace DORVOLIO 
{
    public class PluginBase
    {
        public static T CreateInstance<T>(string nameSpace, string className, object[] parameters)
        {
            try
            {
                string fullName = nameSpace + "." + className;
                object ect = System.Reflection.Assembly.GetExecutingAssembly().CreateInstance(fullName, true, System.Reflection.BindingFlags.Default, null, parameters, null, null);
                return (T)ect;
            }
            catch
            {
                return default(T);
            }
        }


        public static PluginBase CreateInstance(string className, TableInfo tableInfo)
        {
            object[] parameters = new object[] { tableInfo };
            return CreateInstance<PluginBase>("DataTransformApplication.PluginManage", className, parameters);
        }
        public class TableInfo
        {
           
        }
    }
}
