// Stand-in for the accounting system's WCF services, which cannot be had here.
namespace AccountingServices
{
    public static class Program
    {
        public static void Main(string[] args)
        {
        }
    }
}
