/*
 * Builds a semicolon-separated connection string, filling missing arguments with built-in defaults
 * and fixing CharSet to gb2312.
 */
namespace Britelix
{
    public static class Con 
    {
        public static string BritelixCon(string server="localhost",string database= "bohaosupermarket", string uid="bohaosupermarket",string pwd=null)
        {
            // server falls back only on null, so an empty server passes through unchanged.
            return (@"server="+(server??"localhost")
                +";uid="+(string.IsNullOrWhiteSpace(uid)?"bohaosupermarket":uid)
                +";pwd="+(string.IsNullOrWhiteSpace(pwd)?"YOUR_DB_PASSWORD":pwd)
                +";database="+ (string.IsNullOrWhiteSpace(database) ? "bohaosupermarket" : database) + ";CharSet=gb2312;");
            
        }
       

    }
}
