// Stand-in for the vendor's licence key check, which this code does not hold: it refuses every key.
namespace AutoBlogPoster
{
    internal static class Validator
    {
        public static bool IsValid(string key)
        {
            return false;
        }
    }
}
