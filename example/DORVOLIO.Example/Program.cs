namespace DORVOLIO.Example
{
    /// <summary>The shortest host of the DORVOLIO service layer.</summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            Console.WriteLine("DORVOLIO example host");
            return 0;
        }
    }
}
